/*
 * Registers and unregisters native settings objects and reports changes to settings. All
 * SettingChanged handlers share one static delegate. The native settings reactor is attached when
 * the first handler is added and detached when the last one is removed. When a change is reported,
 * fireSettingChanged packs the group name, setting name and database into a
 * SettingChangedEventArgs and calls every handler with it.
 */
using System;
using Teigha.Runtime;
using Teigha.Runtime;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsSystem;
using Teigha.Geometry;

namespace Seltevel.ApplicationServices
{
  using Teigha.Runtime;

/// <summary>Registers settings and reports changes made to them.</summary>
public class Settings : Teigha.Runtime.DisposableWrapper {

  /// <summary>
  /// Combined handlers of all subscribers, shared across the whole process rather than per
  /// instance; null means no handler is subscribed.
  /// </summary>
  private static SettingChangedEventHandler m_eventSettingChanged;

  internal unsafe MgdAcEdSettings* GetImpObj() {
    MgdAcEdSettings* impObj = (MgdAcEdSettings*)UnmanagedObject.ToPointer();
    // Keeps the wrapper alive until its native pointer has been read.
    GC.KeepAlive(this);
    return impObj;
  }

  /// <summary>Registers the given settings.</summary>
  /// <param name="Setting">The settings to register.</param>
  /// <returns><see langword="true"/> on success.</returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public static unsafe bool Register(Settings Setting) {
    // Rejects null before GetImpObj is reached, so callers get an ArgumentNullException that names
    // the parameter.
    if (Setting == null) {
      throw new ArgumentNullException("Setting");
    }
    // Hands the wrapped native settings pointer to the native registration and returns its success
    // flag unchanged.
    return Module1.RegisterSettings((AcEdSettings*)Setting.GetImpObj());
  }

  /// <summary>Unregisters the given settings.</summary>
  /// <param name="Setting">The settings to unregister.</param>
  /// <returns><see langword="true"/> on success.</returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public static unsafe bool Unregister(Settings Setting) {
    if (Setting == null) {
      throw new ArgumentNullException("Setting");
    }
    // Counterpart of Register for the same settings object; the native result is returned as is.
    return Module1.UnregisterSettings((AcEdSettings*)Setting.GetImpObj());
  }

  /// <summary>Raised when a setting has changed.</summary>
  public static unsafe event SettingChangedEventHandler SettingChanged {
    add {
      // Attaches the reactor only while the delegate is still empty, so adding a second or third
      // handler never attaches it again.
      if (m_eventSettingChanged == null) {
        Module1.AddSettingsReactor((AcEdSettingsReactor*)Module1.GetSettingsReactor());
      }
      // Delegate.Combine appends the handler, so the same handler added twice is called twice per
      // change.
      m_eventSettingChanged = (SettingChangedEventHandler)Delegate.Combine(m_eventSettingChanged, value);
    }
    remove {
      m_eventSettingChanged = (SettingChangedEventHandler)Delegate.Remove(m_eventSettingChanged, value);
      // Delegate.Remove drops the last matching handler. Once no handler remains, the reactor is
      // detached and native change notifications are no longer taken.
      if (m_eventSettingChanged == null) {
        Module1.RemoveSettingsReactor((AcEdSettingsReactor*)Module1.GetSettingsReactor());
      }
    }
  }

  /// <summary>
  /// Builds the event data from the reported names and database, then invokes the combined
  /// delegate, so handlers run in the order they subscribed.
  /// </summary>
  internal static void fireSettingChanged(string groupName, string varName, Database database) {
    SettingChangedEventArgs args = new SettingChangedEventArgs(groupName, varName, database);
    m_eventSettingChanged(args);
  }
}

/// <summary>Data of the <see cref="Settings.SettingChanged"/> event.</summary>
public sealed class SettingChangedEventArgs : EventArgs, IDisposable {
  /// <summary>
  /// Group name, setting name and database are captured once by the internal constructor and
  /// exposed read-only.
  /// </summary>
  private string m_groupName;
  private string m_varName;
  private Database m_database;

  internal SettingChangedEventArgs(string groupName, string varName, Database database) {
    m_groupName = groupName;
    m_varName = varName;
    m_database = database;
  }

  /// <summary>
  /// Holds nothing to free, so disposing the event data only suppresses finalization.
  /// </summary>
  private void ReleaseResources() {
  }

  /// <summary>Gets the name of the group holding the changed setting.</summary>
  public string GroupName {
    get { return m_groupName; }
  }

  /// <summary>Gets the name of the changed setting.</summary>
  public string SettingName {
    get { return m_varName; }
  }

  /// <summary>Gets the database the change applies to.</summary>
  public Database Database {
    get { return m_database; }
  }

  /// <summary>
  /// Only the public Dispose calls this, always with disposing set to true.
  /// </summary>
  private void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      ReleaseResources();
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
}
