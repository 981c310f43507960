/*
 * An object selected by a crossing or window selection that also carries an array of pick point
 * descriptors. The constructors pass the id, method and marker to SelectedObject and leave the
 * array null. The assembly fills it through SetPickPoints, and GetPickPoints returns that same
 * array, not a copy. ToString prints the base text followed by each descriptor, all inside one
 * pair of parentheses.
 */
using System.Text;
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

/// <summary>
/// The class CrossingOrWindowSelectedObject stores the selected object's detail
/// and a PickPointDescriptor array for the selection.
/// The Method of this object could only be crossing or window, not the others.
/// </summary>
public sealed class CrossingOrWindowSelectedObject : SelectedObject
{
  /// <summary>
  /// Null until SetPickPoints is called, and shared with whoever supplied it.
  /// </summary>
  private PickPointDescriptor[] m_des;

  /// <summary>
  /// Initializes a new instance of the <c>CrossingOrWindowSelectedObject</c> struct
  /// using the specified object id, selection method, and graphics system marker.
  /// </summary>
  /// <param name="objId">The id of the entity selected with the specified selection method.</param>
  /// <param name="met">The selection method used to select the entity.</param>
  /// <param name="gsMarker">The graphics system marker of an entity.</param>
  public CrossingOrWindowSelectedObject(ObjectId objId,
                SelectionMethod met, IntPtr gsMarker) :
       base(objId, met, gsMarker) {
  }

  /// <summary>
  /// Initializes a new instance of the <c>CrossingOrWindowSelectedObject</c> struct
  /// using the specified object id, selection method and graphics system marker.
  /// </summary>
  /// <param name="objId">The id of the entity selected with the specified selection method.</param>
  /// <param name="met">The selection method used to select the entity.</param>
  /// <param name="gsMarker">The graphics system marker of an entity.</param>
  [System.Obsolete("Use IntPtr overload instead.")]
  public CrossingOrWindowSelectedObject(ObjectId objId,
                SelectionMethod met, int gsMarker) :
       base(objId, met, gsMarker) {
  }

  /// <summary>
  /// Gets the PickPointDescriptor structure array used to store pick point information.
  /// </summary>
  /// <returns>Returns a PickPointDescriptor structure array.</returns>
  public PickPointDescriptor[] GetPickPoints()
  {
    // Returns the stored array itself, so writes to its elements change what this object reports.
    return m_des;
  }

  // Used for debugging porpoise
  public string ToString(IFormatProvider fmPv)
  {
    // Example: base text B and descriptors D1 and D2 give "(BD1D2)"; no separators are added
    // between the parts.
    StringBuilder tempString = new StringBuilder();
    tempString.Append("(");
    tempString.Append(base.ToString(fmPv));
    foreach (PickPointDescriptor tempDes in m_des)
    {
      tempString.Append(tempDes.ToString(fmPv));
    }
    tempString.Append(")");
    string str = tempString.ToString();
    // Keeps this object alive until the string has been built.
    GC.KeepAlive(this);
    return str;
  }

  /// <summary>
  /// Sealed, so the form without a provider always formats through the overload above with a null
  /// provider.
  /// </summary>
  public sealed override string ToString() {
    return ToString(null);
  }

  internal void SetPickPoints(PickPointDescriptor[] pntsDesArr) {
    // Keeps the caller's array by reference without copying it.
    m_des = pntsDesArr;
  }
}
}
