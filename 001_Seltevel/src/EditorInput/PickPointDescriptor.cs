/*
 * Immutable value describing one pick point of a crossing or window selection: its kind, a point
 * on the picked geometry and a direction. Equality depends on a tolerance. Equals, both IsEqualTo
 * overloads and the == and != operators all end in IsEqualTo with a tolerance, the global one
 * unless another is passed. GetHashCode adds the hash codes of the direction and the point to the
 * integer value of the kind, and ToString prints the three parts in parentheses.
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

/// <summary>The class PickPointDescriptor.</summary>
/// <remarks> <para>The most part of this struct for selecting with crossing or window 
/// selection method.</para>
/// <para>While the pick box is not the intersection of a point and a line, the kind is C_W_Boundary.
/// If two ends of the line is the same one, the kind is Cross_W_Ap, otherwise it is either 
/// Window_Ent or Cross_Ent.</para>
/// <para>The two farthest points will be selected out from, of according to the viewing 
/// direction, the set of points which are inside and on the boundary of the pick box, such that 
/// the distance between these two points has the maximum distance and the line determined by the 
/// two points is vertical to the viewing direction.</para>
/// <para>When two points are selected out from, if the two have the same coordinates, the kind is 
/// Cross_W_Ap (C_W_Aperture), otherwise it is either Window_Ent (Window) or Cross_Ent (Crossing).</para>
/// <para>The PointOnLine is the pick point to the corresponding sub-object. 
/// The direction indicate the direction of moving along the line if there are more points.</para>
/// <para>The two struct PickPointDescriptors which contains the Cross_W_Ap kind and 
/// PointOnLine and Direction, indicate the aperture point.</para>
/// </remarks>
public struct PickPointDescriptor
{
  /// <summary>
  /// The three fields are set only by the constructor and exposed read-only, so a descriptor never
  /// changes after it is created.
  /// </summary>
  private PickPointKind m_pntKind;
  private Point3d m_pnt;
  private Vector3d m_dir;

  /// <summary>
  /// Initializes a new instance of PickPointDescriptor structure with the PickPointKind,
  /// point on line, and direction.
  /// </summary>
  /// <param name="kind">PickPointKind of the structure.</param>
  /// <param name="pnt">Point is on line, which related to the structure.</param>
  /// <param name="dir">Direction of hit point, which related to the structure.</param>
  public PickPointDescriptor(PickPointKind kind, Point3d pnt, Vector3d dir)
  {
    // Stores the arguments as given; the direction is neither normalized nor checked for zero
    // length.
    m_pnt = pnt;
    m_dir = dir;
    m_pntKind = kind;
  }

  // Used for debugging porpoise
  public override string ToString()
  {
    // A null provider makes string.Format use the current culture.
    return ToString(null);
  }

  public string ToString(IFormatProvider fmPv)
  {
    // Example: kind K, point P and direction D give "(K,P,D)", each part formatted with the given
    // provider.
    return string.Format(fmPv, "({0},{1},{2})", m_pntKind, m_pnt, m_dir);
  }

  /// <summary>
  /// Determines whether this PickPointDescriptor is equal to the specified PickPointDescriptor.
  /// </summary>
  /// <param name="obj">The object we want to compare.</param>
  /// <returns>true if this object is equal to the other specified object; 
  /// otherwise false.</returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public override bool Equals(object obj)
  {
    // Only a boxed PickPointDescriptor can be equal; null or any other type gives false.
    if (obj == null || obj.GetType() != typeof(PickPointDescriptor))
    {
      return false;
    }

    PickPointDescriptor pickPntDes = (PickPointDescriptor)obj;
    // Uses Tolerance.Global, so two descriptors whose points and directions differ by less than
    // the global tolerance, and whose kinds match, compare equal.
    return IsEqualTo(pickPntDes, Teigha.Geometry.Tolerance.Global);
  }

  /// <summary>
  /// Determines whether the kind, directory and point on line of this 
  /// object is equal to the specified object within the tolerance specified.
  /// </summary>
  /// <param name="pickPntD">The PickPointDescriptor object used to compare to this
  /// PickPointDescriptor.</param>
  /// <param name="tol">The tol in the specified math unit indicating the precision tolerance.</param>
  /// <returns>true if the kind, directory and point on line of the structure are equal to 
  /// the specified structure within the specified tolerance; otherwise false.</returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public bool IsEqualTo(PickPointDescriptor pickPntD, Tolerance tol)
  {
    // All three parts must match: the kind exactly, and the direction and the point within tol.
    if (m_pntKind == pickPntD.m_pntKind &&
        m_dir.IsEqualTo(pickPntD.m_dir, tol) &&
        m_pnt.IsEqualTo(pickPntD.m_pnt, tol))
    {
      return true;
    }
    return false;
  }

  /// <summary>
  /// Determines whether the kind, directory and point on line of this object is equal to
  /// the specified object.
  /// </summary>
  /// <param name="pickPntD">The PickPointDescriptor object used to compare to this
  /// PickPointDescriptor.</param>
  /// <returns>
  /// true if the specified PickPointDescriptor is equal to this object; 
  /// otherwise false.
  /// </returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public bool IsEqualTo(PickPointDescriptor pickPntD)
  {
    // Same test as Equals, without boxing, using the global tolerance.
    return IsEqualTo(pickPntD, Teigha.Geometry.Tolerance.Global);
  }

  /// <summary>
  /// Determines whether the kind, directory and point on line of the structure 
  /// is not equal to the specified structure.
  /// </summary>
  /// <param name="pickPntD1">The first structure to compare.</param>
  /// <param name="pickPntD2">The second structure to compare.</param>
  /// <returns>true if pickPntD1 and pickPntD2 are not equal; otherwise false.</returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public static bool operator !=(PickPointDescriptor pickPntD1, PickPointDescriptor pickPntD2)
  {
    // Defined as the negation of IsEqualTo with the same tolerance, so != is false exactly when ==
    // is true.
    return !pickPntD1.IsEqualTo(pickPntD2, Teigha.Geometry.Tolerance.Global);
  }

  /// <summary>
  /// Determines whether the kind, directory and point on line of this structure
  /// is equal to the specified structure.
  /// </summary>
  /// <param name="pickPntD1">The first structure to compare.</param>
  /// <param name="pickPntD2">The second structure to compare.</param>
  /// <returns>true if pickPntD1 and pickPntD2 are equal; otherwise false.</returns>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public static bool operator ==(PickPointDescriptor pickPntD1, PickPointDescriptor pickPntD2)
  {
    // Uses the same global tolerance as Equals and IsEqualTo.
    return pickPntD1.IsEqualTo(pickPntD2, Teigha.Geometry.Tolerance.Global);
  }

  /// <summary>
  /// Gets the hash value of this Struct for the dictionary classes.
  /// Returns an internally specified 32-bit signed integers that can be used to
  /// optimize the process of storing data in and retrieving data from 
  /// a hash-based collection.
  /// </summary>
  public override int GetHashCode()
  {
    // The sum wraps instead of throwing unless checked arithmetic is turned on. For example, a
    // direction hash of 10, a point hash of 20 and a kind value of 2 give 32.
    int ptsum = m_dir.GetHashCode() + m_pnt.GetHashCode();
    return (int)m_pntKind + ptsum;
  }

  /// <summary>
  /// Gets the kind of this PickPointDescriptor, 
  /// such as C_W_Boundary, Cross_W_Ap, Window_Ent, or Cross_Ent.
  /// </summary>
  public PickPointKind Kind
  {
    // Kind given at construction, unchanged since.
    get { return m_pntKind; }
  }

  /// <summary>
  /// Gets the point on line of this PickPointDescriptor,
  /// which indicates the vertex or point of intersection selected on this object.
  /// </summary>
  public Point3d PointOnLine
  {
    get { return m_pnt; }
  }

  /// <summary>
  /// Gets the direction of this PickPointDescriptor,
  /// which, used in conjunction with PointOnLine, indicates the the direction to move
  /// along the line to get other points .
  /// </summary>
  public Vector3d Direction
  {
    get { return m_dir; }
  }
}
}
