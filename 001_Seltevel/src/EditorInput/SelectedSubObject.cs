/*
 * Describes one selected subentity through its full subentity path, its selection method and a
 * graphics system marker, plus optional selection details that both constructors leave null. One
 * constructor takes the marker as an IntPtr and an obsolete one takes an int. Each fills only its
 * own marker field, so the other marker property reads zero. ToString prints the path, method, int
 * marker and details as a list in parentheses.
 */
using System.Runtime.CompilerServices;
using System;
using Teigha.Runtime;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;

namespace Seltevel.EditorInput
{
  using Teigha.Runtime;

/// <summary>The class <c>SelectedSubObject</c> stores the primary and optional information
/// of the selected subojects.</summary>
/// <remarks> <para>There are four types of <c>SelectedSubObject</c>:</para>
/// <list type="number">
///   <item> <description> basic SelectedSubObject with sufficient information
/// contained in the SelectedSubObject which is topic of this sub-topic.</description></item>
///   <item> <description> CrossingOrWindowSelectedSubObject with OptionalDetails and 
/// Descriptor(dimension 1).</description></item>
///   <item> <description> CrossingSelectedSubObject with OptionalDetails and 
/// Descriptor(dimension 1).</description></item>
///   <item> <description> WindowSelectedSubObject with OptionalDetails and 
/// Descriptor(dimension 0).</description></item>
/// </list>
/// </remarks>
public class SelectedSubObject
{
  /// <summary>
  /// Null from both constructors, and no member shown here sets it.
  /// </summary>
  private SelectionDetails m_details;
  /// <summary>
  /// Filled only by the obsolete int constructor and left at zero by the IntPtr one.
  /// </summary>
  private int m_gsMarker;

  /// <summary>
  /// Filled only by the IntPtr constructor; it is IntPtr.Zero when the int constructor was used.
  /// </summary>
  private IntPtr m_gsMarkerIntPtr;

  private SelectionMethod m_method;

  /// <summary>
  /// The path is stored as passed and returned by FullSubentityPath.
  /// </summary>
  private FullSubentityPath m_path;

  
  /// <summary>Initializes a new instance of the SelectedSubObject object using the specified 
  /// path method and graphics system marker.</summary>
  /// <param name="path"> The Path of this SelectedSubObject.</param>
  /// <param name="method">The Selection Method of this SelectedSubObject.</param>
  /// <param name="gsMarker">The graphics system marker of this SelectedSubObject.</param>
  public SelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker)
  {
    m_details = null;
    m_gsMarkerIntPtr = gsMarker;
    m_method = method;
    m_path = path;
  }

  /// <summary>Initializes a new instance of the SelectedSubObject object using the specified path 
  /// method and graphics system marker.</summary>
  /// <param name="path"> The Path of this SelectedSubObject.</param>
  /// <param name="method">The Selection Method of this SelectedSubObject.</param>
  /// <param name="gsMarker">The graphics system marker of this SelectedSubObject.</param>
  [System.Obsolete("Use IntPtr overload instead.")]
  public SelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker)
  {
    m_details = null;
    m_gsMarker = gsMarker;
    m_method = method;
    m_path = path;
  }

  internal unsafe resbuf* GetResbuf()
  {
    return null;
  }

  /// <summary>This method is used internally and is not relevant
  /// when programming with this API. 
  /// Returns a <c>String</c> representation of the this SelectedSubObject.</summary>
  public string ToString(IFormatProvider provider)
  {
    // Example: a path P, method M, int marker 0 and null details give "(P,M,0,)", because
    // string.Format writes null as an empty string.
    string str = string.Format(provider, "({0},{1},{2},{3})",
               m_path, m_method, m_gsMarker, m_details);
    GC.KeepAlive(this);
    return str;
  }

  /// <summary>This method is used internally and is not relevant
  /// when programming with this API.
  /// Returns a <c>String</c> representation of the this SelectedSubObject.</summary>
  public override string ToString() {
    // A null provider makes string.Format use the current culture.
    return ToString(null);
  }

  /// <summary>Retrieves the path to the subentity selected.</summary>
  /// <value>
  /// The full path of the selected sub-entity. This path begins on the parent model space entity.
  /// </value>
  public FullSubentityPath FullSubentityPath {
    get { return m_path; }
  }

  /// <summary>Retireves the graphics system marker for the primary entity.</summary>
  /// <value>
  /// The graphics system marker for the primary entity.
  /// </value>
  [System.Obsolete("Use GraphicsSystemMarkerPtr.")]
  public int GraphicsSystemMarker {
    get {
      // Zero unless the object was built with the obsolete int constructor.
      return m_gsMarker;
    }
  }

  /// <summary>Gets the graphics system marker for the primary entity.</summary>
  /// <value>
  /// The graphics system marker for the primary entity.
  /// </value>
  public IntPtr GraphicsSystemMarkerPtr {
    get {
      // IntPtr.Zero unless the object was built with the IntPtr constructor.
      return m_gsMarkerIntPtr;
    }
  }

  /// <summary>Gets the optional details of this selection, which may be <c>null</c>.</summary>
  public SelectionDetails OptionalDetails {
    get {
      // Stays null for objects made by these constructors.
      return m_details;
    }
  }

  /// <summary>Gets the selection method.</summary>
  /// <value>
  /// A <c>SelectionMethod</c> enum.
  /// </value>
  /// 
  public SelectionMethod SelectionMethod {
    get { return m_method; }
  }
}
}
