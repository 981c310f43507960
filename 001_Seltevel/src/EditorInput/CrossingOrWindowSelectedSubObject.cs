/*
 * A subentity selected by a crossing or window selection, extending SelectedSubObject with an
 * array of pick point descriptors. The constructors forward the path, method and marker to the
 * base and leave the array null. SetPickPoints stores a caller's array and GetPickPoints returns
 * that same reference. ToString appends each descriptor after the base text and skips that part
 * entirely when the array is null.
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

/// <summary>This class is similair to <c>SelectedSubObject</c> except the 
/// limitation of the selection method. 
/// (First)The selection method could only be 
/// crossing or window, not the others.
/// (2) The pick points selecting this subobject could be 0, 1, or more than 1.
/// When equals to 0, that means the selected subobject does not have any pick points.
/// When equals to 1, the corresponding dimension of the pick point struct is 1.
/// When the number is more than 1, the dimension of the SelectedSubObject is 0.</summary>
/// <remarks><para> While the length of the array is NOT 0, this class is very 
/// similar to the class <see cref="CrossingSelectedObject"/>, because either 
/// of the two struct-typed object <c>CrossingOrWindowSelectedSubObject</c> and 
/// <c>CrossingSelectedObject</c> has exact one pick point, a dimension 1 struct 
/// <c>PickPointDescriptor</c>.</para>
/// <para> While the length of the array is 0, this class is very similar to
/// <see cref="WindowSelectedSubObject"/> while WindowSelectedSubObject does not stores
/// any pick point of the window selected out.</para>
/// <para> While the length of the array is more than 1, the currently used class 
/// is similar to CrossingSelectedObject while CrossingSelectedObject stores one pick point.
/// But for simplicity, the SelectedSubObject does not store any pick points. 
/// The dimension of the PickPointDescription of SelectedSubObject is 1, and
/// in this case the dimension relative to this SelectedSubObject is 0 (because
/// this SelectedSubObject holds several array elements with dimension 1.
/// <c>PickPointDescriptor</c>.</para></remarks>
public sealed class CrossingOrWindowSelectedSubObject : SelectedSubObject 
{
  /// <summary>
  /// Null until SetPickPoints stores an array; it may stay null, and ToString allows for that.
  /// </summary>
  private PickPointDescriptor[] m_descriptor;
  ///<summary>Constructs a new <c>CrossingOrWindowSelectedSubObject</c> using the specified path, method, 
  ///and graphics system marker.</summary>
  /// <param name="path">Full subentity path identifying the subentity selected.</param>
  /// <param name="method">Selection method used to select the subentity.</param>
  /// <param name="gsMarker">Graphics system marker identifying the selected subentity.</param>
  public CrossingOrWindowSelectedSubObject(
    FullSubentityPath path, SelectionMethod method, IntPtr gsMarker) :
      base(path, method, gsMarker) {}

  ///<summary>Constructs a new <c>CrossingOrWindowSelectedSubObject</c> using the specified path, method, 
  ///and graphics system marker.</summary>
  /// <param name="path">Full subentity path identifying the subentity selected.</param>
  /// <param name="method">Selection method used to select the subentity.</param>
  /// <param name="gsMarker">Graphics system marker identifying the selected subentity.</param>
  ///  
  [System.Obsolete("Use IntPtr overload instead.")]
  public CrossingOrWindowSelectedSubObject(
    FullSubentityPath path, SelectionMethod method, int gsMarker) :
      base(path, method, gsMarker) { }

  /// <summary>
  /// Retrieves the CrossingWindowSelectionDetails structure array, 
  /// amd this array could be null, or size 1, or greater than 1.
  /// </summary>
  /// <returns>The CrossingWindowSelectionDetails structure array,
  /// amd this array could be null, or size 1, or greater than 1.</returns>
  public PickPointDescriptor[] GetPickPoints() {
    // May return null or an array of any length, so test it before iterating.
    return m_descriptor;
  }

  /// <summary>
  /// Assign the CrossingWindowSelectionDetails structure array to
  /// to this SelectedSubObject, as the dimension 0 descriptor,
  /// for Window selection method or Crossing selection method, either when
  /// array length is 0 or greater than 1.
  /// </summary>
  /// <param name="value">
  /// The CrossingWindowSelectionDetails structure array, which might be
  /// null or have length greater than 1.
  /// </param>
  public void SetPickPoints(PickPointDescriptor[] value) {
    // Accepts null or any length and keeps the reference, so later edits to the caller's array
    // show through here.
    m_descriptor = value;
  }

  // Used for debugging porpoise
  public string ToString(IFormatProvider provider)
  {
    // Example: base text B and descriptors D1 and D2 give "(BD1D2)", with no separators between
    // the parts.
    StringBuilder tempString = new StringBuilder();
    tempString.Append("(");
    tempString.Append(base.ToString(provider));
    // A null array adds nothing, so an object without pick points prints as "(B)".
    if (m_descriptor != null)
    {
      foreach (PickPointDescriptor tempDes in m_descriptor)
      {
        tempString.Append(tempDes.ToString(provider));
      }
    }
    tempString.Append(")");
    string str = tempString.ToString();
    // Keeps this object alive until the string has been built.
    GC.KeepAlive(this);
    return str;
  }

  /// <summary>
  /// Sealed, so the form without a provider always uses the overload above with a null provider,
  /// which means the current culture.
  /// </summary>
  public sealed override string ToString() {
    return ToString(null);
  }
}
}
