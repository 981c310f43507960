/*
 * Keeps the lists of managed wrappers, command classes, per-document classes and extension
 * applications, and releases them on disposal. Dispose() calls Dispose(true), which runs CleanUp.
 * CleanUp disposes the non-null wrappers and then the per-document classes, clears both lists, and
 * finally calls termIExtensionApplication. The command-class and extension-application lists are
 * exposed through properties but CleanUp does not clear them.
 */
using System;
using System.Collections.Generic;
using System.Resources;

using Teigha.Runtime;

namespace Seltevel.ApplicationServices
{
  // Class to deal with ObjectARX applications
  sealed partial class ExtensionApplications : IDisposable
  {
    #region Constructor - Destructor

    /// <summary>
    /// The steps run in a fixed order: wrappers first, then per-document classes, then
    /// termIExtensionApplication. Null entries are skipped, and each list is cleared after its loop
    /// so it does not keep disposed objects.
    /// </summary>
    private void CleanUp()
    {
      foreach (var it in m_managedWrappers)
      {
        if( it!= null )
        it.Dispose();
      }
      m_managedWrappers.Clear();

      // And finally free document specific managed classes
      foreach (var it in m_perDocumentClasses)
      {
        if (it != null)
          it.Dispose();
      }
      m_perDocumentClasses.Clear();
      
      termIExtensionApplication();
    }

    #endregion

    /// <summary>
    /// The type is wrapped in a new PerDocumentClass and appended. Registering the same type twice
    /// gives two entries, and CleanUp disposes both.
    /// </summary>
    internal void RegPerDocumentClass(Type perDocClass, Seltevel.Runtime.PerDocumentClassAttribute attribute)
    {
      m_perDocumentClasses.Add(new PerDocumentClass(perDocClass));
    }

    #region Properties

    /// <summary>
    /// Returns the live list rather than a copy, so changes made by callers change what CleanUp
    /// later disposes.
    /// </summary>
    internal List<ManagedWrapper> ManagedWrappers
    {
      get { return m_managedWrappers; }
    }

    internal List<ManagedCommandClass> CommandClasses
    {
      get { return m_commandClasses; }
    }

    internal List<IExtensionApplication> ExtensionApplicationsList
    {
      get { return m_IEApps; }
    }

    #endregion
    #region Data members
    private List<ManagedWrapper> m_managedWrappers;
    private List<ManagedCommandClass> m_commandClasses;
    private List<PerDocumentClass> m_perDocumentClasses;
    private List<IExtensionApplication> m_IEApps;
    bool m_initializedApps;
    #endregion

    #region Dispose methods
    /// <summary>
    /// When disposing is false nothing is released.
    /// </summary>
    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        CleanUp();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Finalization is skipped because cleanup has already run.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
