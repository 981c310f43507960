/*
 * Provides managed wrappers, one for each kind of surface edit, each over a native definition
 * object that the base class holds. Every wrapper follows one pattern: GetImpObj turns the base's
 * unmanaged pointer into the typed native object, and the value-taking constructor first creates a
 * native object, then assigns its parameters through properties and disposes itself if any
 * assignment throws. The copy constructor and the internal pointer constructor both hand the
 * result of copy_0 to the base. Property accessors call the native getter or setter and then
 * GC.KeepAlive, so the wrapper outlives each call, and two nested classes carry plain managed
 * values for polygon deletion and per-point elevations.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
  /// <summary>The TinSurfaceDefinitionTransform class defines a surface from a base definition transformed by a matrix.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionTransform")]
  public partial class TinSurfaceDefinitionTransform : TinSurfaceDefinition
  {
    /// <summary>
    /// Asks Interop.GetImpObj for the native object behind UnmanagedObject and casts it to the
    /// transform type; a new lookup is made on every call instead of holding a pointer in a field.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionTransformImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionTransformImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionTransform object</summary>
    /// <param name="xform">The transformation matrix.</param>
    public unsafe TinSurfaceDefinitionTransform(Teigha.Geometry.Matrix3d xform)
      : base(RenmeFen.TinSurfaceDefinitionTransformImp.create(), true)
    {
      // Records whether the Transform assignment finished; the finally block uses it to tell
      // success from a throw.
      bool _created = false;
      try
      {
        // create() takes no arguments, so the matrix reaches the native object only through this
        // property assignment.
        this.Transform = xform;
        _created = true;
      }
      finally
      {
        // Runs only when the assignment threw. It disposes the wrapper that the base call built,
        // and the exception then continues outward because nothing catches it.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionTransform object</summary>
    public unsafe TinSurfaceDefinitionTransform(Seltevel.Civil.TinSurfaceDefinitionTransform toCopy)
      : base(RenmeFen.TinSurfaceDefinitionTransformImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionTransform object</summary>
    public unsafe TinSurfaceDefinitionTransform()
      : base(RenmeFen.TinSurfaceDefinitionTransformImp.create(), true) { }

    /// <summary>
    /// The base receives the result of copy_0 applied to imp, together with the caller's autoDelete
    /// flag, which is marshalled as a single byte.
    /// </summary>
    internal unsafe TinSurfaceDefinitionTransform(RenmeFen.TinSurfaceDefinitionTransformImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionTransformImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionAddPoint class defines a surface from the points in a base definition with the addition of new measured point.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionAddPoint")]
  public partial class TinSurfaceDefinitionAddPoint : TinSurfaceDefinition
  {
    /// <summary>
    /// Performs the same lookup as the other wrappers, typed for the add-point native object, and
    /// fetches a fresh pointer on each call.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionAddPointImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionAddPointImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddPoint object</summary>
    public unsafe TinSurfaceDefinitionAddPoint(Teigha.Geometry.Point3d position)
      : base(RenmeFen.TinSurfaceDefinitionAddPointImp.create(), true)
    {
      // Guards the Position assignment below: if the flag is still false in the finally block, the
      // property threw and the wrapper must be disposed.
      bool _created = false;
      try
      {
        // The 3D position, Z included, is applied to the native object that create() just
        // produced.
        this.Position = position;
        _created = true;
      }
      finally
      {
        // A throw from the assignment leaves the flag false, so the wrapper is disposed here
        // before the exception escapes.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddPoint object</summary>
    public unsafe TinSurfaceDefinitionAddPoint(Seltevel.Civil.TinSurfaceDefinitionAddPoint toCopy)
      : base(RenmeFen.TinSurfaceDefinitionAddPointImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionAddPoint object</summary>
    public unsafe TinSurfaceDefinitionAddPoint()
      : base(RenmeFen.TinSurfaceDefinitionAddPointImp.create(), true) { }

    /// <summary>
    /// autoDelete is forwarded unchanged to the base, whereas the public constructors always pass
    /// true.
    /// </summary>
    internal unsafe TinSurfaceDefinitionAddPoint(RenmeFen.TinSurfaceDefinitionAddPointImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionAddPointImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionAddPoints class defines a surface from the points in a base definition with the addition of new measured points.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionAddPoints")]
  public partial class TinSurfaceDefinitionAddPoints : TinSurfaceDefinition
  {
    /// <summary>
    /// Resolves the add-points native object; the copy constructor casts it to the base native
    /// definition type before calling copy_0.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionAddPointsImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionAddPointsImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddPoints object</summary>
    public unsafe TinSurfaceDefinitionAddPoints(Teigha.Geometry.Point3dCollection positions)
      : base(RenmeFen.TinSurfaceDefinitionAddPointsImp.create(), true)
    {
      bool _created = false;
      try
      {
        // The whole Point3dCollection goes through the Positions property in one assignment;
        // anything that property throws triggers the cleanup below.
        this.Positions = positions;
        _created = true;
      }
      finally
      {
        // Because the constructor throws after disposing, a caller that catches the exception is
        // never handed a wrapper whose positions were not set.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddPoints object</summary>
    public unsafe TinSurfaceDefinitionAddPoints(Seltevel.Civil.TinSurfaceDefinitionAddPoints toCopy)
      : base(RenmeFen.TinSurfaceDefinitionAddPointsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionAddPoints object</summary>
    public unsafe TinSurfaceDefinitionAddPoints()
      : base(RenmeFen.TinSurfaceDefinitionAddPointsImp.create(), true) { }

    /// <summary>
    /// copy_0 receives imp cast to the base native definition type, the same cast that the copy
    /// constructor applies to toCopy's pointer.
    /// </summary>
    internal unsafe TinSurfaceDefinitionAddPoints(RenmeFen.TinSurfaceDefinitionAddPointsImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionAddPointsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionDeletePoint class defines a surface from the points in a base definition with the deletion of a point if is closer to certain point than others.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionDeletePoint")]
  public partial class TinSurfaceDefinitionDeletePoint : TinSurfaceDefinition
  {
    /// <summary>
    /// Returns the delete-point native object resolved from the base's pointer.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionDeletePointImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionDeletePointImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeletePoint object</summary>
    public unsafe TinSurfaceDefinitionDeletePoint(Teigha.Geometry.Point2d position)
      : base(RenmeFen.TinSurfaceDefinitionDeletePointImp.create(), true)
    {
      bool _created = false;
      try
      {
        // Only a 2D position is taken here, unlike the 3D position used when adding a point.
        this.Position = position;
        _created = true;
      }
      finally
      {
        // Follows the same failure path as the other constructors: dispose the wrapper, then let
        // the exception propagate.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeletePoint object</summary>
    public unsafe TinSurfaceDefinitionDeletePoint(Seltevel.Civil.TinSurfaceDefinitionDeletePoint toCopy)
      : base(RenmeFen.TinSurfaceDefinitionDeletePointImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionDeletePoint object</summary>
    public unsafe TinSurfaceDefinitionDeletePoint()
      : base(RenmeFen.TinSurfaceDefinitionDeletePointImp.create(), true) { }

    /// <summary>
    /// Serves internal callers that already hold a native pointer; unlike the public constructors,
    /// it does not fix autoDelete to true.
    /// </summary>
    internal unsafe TinSurfaceDefinitionDeletePoint(RenmeFen.TinSurfaceDefinitionDeletePointImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionDeletePointImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionDeletePoints class defines a surface from the points in a base definition with the deletion of points that are closer to certain point than others.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionDeletePoints")]
  public partial class TinSurfaceDefinitionDeletePoints : TinSurfaceDefinition
  {
    /// <summary>
    /// Provides a typed lookup for the delete-points native object, used by the copy constructor
    /// through its toCopy argument.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionDeletePointsImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionDeletePointsImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeletePoints object</summary>
    public unsafe TinSurfaceDefinitionDeletePoints(Teigha.Geometry.Point2dCollection positions)
      : base(RenmeFen.TinSurfaceDefinitionDeletePointsImp.create(), true)
    {
      bool _created = false;
      try
      {
        // The 2D positions are assigned as one Point2dCollection; an exception from the setter
        // reaches the finally block with _created still false.
        this.Positions = positions;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeletePoints object</summary>
    public unsafe TinSurfaceDefinitionDeletePoints(Seltevel.Civil.TinSurfaceDefinitionDeletePoints toCopy)
      : base(RenmeFen.TinSurfaceDefinitionDeletePointsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionDeletePoints object</summary>
    public unsafe TinSurfaceDefinitionDeletePoints()
      : base(RenmeFen.TinSurfaceDefinitionDeletePointsImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionDeletePoints(RenmeFen.TinSurfaceDefinitionDeletePointsImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionDeletePointsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionSwapEdge class defines a surface from the TIN edges in a base definition with the triangle formed by an edge swapped.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionSwapEdge")]
  public partial class TinSurfaceDefinitionSwapEdge : TinSurfaceDefinition
  {
    /// <summary>
    /// Returns the swap-edge native object resolved from the base pointer.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionSwapEdgeImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionSwapEdgeImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionSwapEdge object</summary>
    public unsafe TinSurfaceDefinitionSwapEdge(Teigha.Geometry.Point2d position)
      : base(RenmeFen.TinSurfaceDefinitionSwapEdgeImp.create(), true)
    {
      bool _created = false;
      try
      {
        // Stores the 2D position through the property after create(), so the native object holds
        // the position only once this line succeeds.
        this.Position = position;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionSwapEdge object</summary>
    public unsafe TinSurfaceDefinitionSwapEdge(Seltevel.Civil.TinSurfaceDefinitionSwapEdge toCopy)
      : base(RenmeFen.TinSurfaceDefinitionSwapEdgeImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionSwapEdge object</summary>
    public unsafe TinSurfaceDefinitionSwapEdge()
      : base(RenmeFen.TinSurfaceDefinitionSwapEdgeImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionSwapEdge(RenmeFen.TinSurfaceDefinitionSwapEdgeImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionSwapEdgeImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionMovePoint class defines a surface from the points in a base definition with the selected point moved.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionMovePoint")]
  public partial class TinSurfaceDefinitionMovePoint : TinSurfaceDefinition
  {
    /// <summary>
    /// Provides a typed native lookup for the move-point definition.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionMovePointImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionMovePointImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionMovePoint object</summary>
    public unsafe TinSurfaceDefinitionMovePoint(Teigha.Geometry.Point2d position, Teigha.Geometry.Vector2d displacement)
      : base(RenmeFen.TinSurfaceDefinitionMovePointImp.create(), true)
    {
      // One flag covers both assignments below, so a failure in either of them disposes the
      // wrapper.
      bool _created = false;
      try
      {
        // Position is set first. If it succeeds and Displacement then throws, the wrapper is still
        // disposed, because the flag is set only after both assignments.
        this.Position = position;
        // The 2D displacement vector: for example, displacement (2, -1) applied to position (10,
        // 5) gives 2 along X and -1 along Y, arriving at (12, 4).
        this.Displacement = displacement;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionMovePoint object</summary>
    public unsafe TinSurfaceDefinitionMovePoint(Seltevel.Civil.TinSurfaceDefinitionMovePoint toCopy)
      : base(RenmeFen.TinSurfaceDefinitionMovePointImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionMovePoint object</summary>
    public unsafe TinSurfaceDefinitionMovePoint()
      : base(RenmeFen.TinSurfaceDefinitionMovePointImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionMovePoint(RenmeFen.TinSurfaceDefinitionMovePointImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionMovePointImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionMovePoints class defines a surface from the points in a base definition with the points closer to certain point moved.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionMovePoints")]
  public partial class TinSurfaceDefinitionMovePoints : TinSurfaceDefinition
  {
    internal unsafe RenmeFen.TinSurfaceDefinitionMovePointsImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionMovePointsImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionMovePoints object</summary>
    public unsafe TinSurfaceDefinitionMovePoints(Teigha.Geometry.Point2dCollection positions, Teigha.Geometry.Vector2d displacement)
      : base(RenmeFen.TinSurfaceDefinitionMovePointsImp.create(), true)
    {
      // Set only after both Positions and Displacement have been stored.
      bool _created = false;
      try
      {
        // All positions share the single displacement that is assigned on the next line.
        this.Positions = positions;
        // One vector applies to every position: with displacement (0, 3), each selected point
        // shifts 3 along Y.
        this.Displacement = displacement;
        _created = true;
      }
      finally
      {
        // Disposes the wrapper on any failure from either assignment, before the exception leaves
        // the constructor.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionMovePoints object</summary>
    public unsafe TinSurfaceDefinitionMovePoints(Seltevel.Civil.TinSurfaceDefinitionMovePoints toCopy)
      : base(RenmeFen.TinSurfaceDefinitionMovePointsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionMovePoints object</summary>
    public unsafe TinSurfaceDefinitionMovePoints()
      : base(RenmeFen.TinSurfaceDefinitionMovePointsImp.create(), true) { }

    /// <summary>
    /// Forwards autoDelete unchanged and marshals it as a one-byte value.
    /// </summary>
    internal unsafe TinSurfaceDefinitionMovePoints(RenmeFen.TinSurfaceDefinitionMovePointsImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionMovePointsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionDeleteEdge class defines a surface from the TIN edges in a base definition with the triangles adjacent to an edge or point removed.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionDeleteEdge")]
  public partial class TinSurfaceDefinitionDeleteEdge : TinSurfaceDefinition
  {
    /// <summary>
    /// Provides a typed lookup for the delete-edge native object.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionDeleteEdgeImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionDeleteEdgeImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeleteEdge object</summary>
    public unsafe TinSurfaceDefinitionDeleteEdge(Teigha.Geometry.Point2d position)
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgeImp.create(), true)
    {
      bool _created = false;
      try
      {
        // A single 2D position is stored through the Position property after create(); a throw
        // here leads to disposal below.
        this.Position = position;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeleteEdge object</summary>
    public unsafe TinSurfaceDefinitionDeleteEdge(Seltevel.Civil.TinSurfaceDefinitionDeleteEdge toCopy)
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgeImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionDeleteEdge object</summary>
    public unsafe TinSurfaceDefinitionDeleteEdge()
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgeImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionDeleteEdge(RenmeFen.TinSurfaceDefinitionDeleteEdgeImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgeImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionDeleteEdges class defines a surface from the TIN edges in a base definition with the triangles adjacent to edges inside polygons removed.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionDeleteEdges")]
  public partial class TinSurfaceDefinitionDeleteEdges : TinSurfaceDefinition
  {
    /// <summary>Describes one polygon data to delete triangles inside the polygon.</summary>
    public class EdgePolygon
    {
      /// <summary>Gets or sets the Polygon member.</summary>
      public Teigha.Geometry.Point2dCollection Polygon
      {
        // Returns the stored collection reference as it is, without a copy, so later changes to
        // that collection are visible through this property.
        get { return m_polygon; }
        set { m_polygon = value; }
      }
      /// <summary>
      /// Null until assigned; nothing in this class checks it.
      /// </summary>
      private Teigha.Geometry.Point2dCollection m_polygon;

      /// <summary>Gets or sets the IsIncludeIntersected member.</summary>
      public bool IsIncludeIntersected
      {
        // Marshals the flag as a single byte when it crosses to native code.
        [return: MarshalAs(UnmanagedType.U1)]
        get { return m_isIncludeIntersected; }
        [param: MarshalAs(UnmanagedType.U1)]
        set { m_isIncludeIntersected = value; }
      }
      /// <summary>
      /// Defaults to false until it is assigned.
      /// </summary>
      private bool m_isIncludeIntersected;
    };

    /// <summary>
    /// Provides a typed lookup for the delete-edges native object behind this wrapper.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionDeleteEdgesImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionDeleteEdgesImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeleteEdges object</summary>
    public unsafe TinSurfaceDefinitionDeleteEdges(System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionDeleteEdges.EdgePolygon> polygons)
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgesImp.create(), true)
    {
      // Tracks whether EdgePolygons accepted the polygon sequence without throwing.
      bool _created = false;
      try
      {
        // The sequence of EdgePolygon values goes through the EdgePolygons property in one
        // assignment; each element carries its own polygon and its own IsIncludeIntersected flag.
        this.EdgePolygons = polygons;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionDeleteEdges object</summary>
    public unsafe TinSurfaceDefinitionDeleteEdges(Seltevel.Civil.TinSurfaceDefinitionDeleteEdges toCopy)
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgesImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionDeleteEdges object</summary>
    public unsafe TinSurfaceDefinitionDeleteEdges()
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgesImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionDeleteEdges(RenmeFen.TinSurfaceDefinitionDeleteEdgesImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionDeleteEdgesImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionAddLine class defines a surface from the points and TIN edges in a base definition with the addition of new break lines.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionAddLine")]
  public partial class TinSurfaceDefinitionAddLine : TinSurfaceDefinition
  {
    /// <summary>
    /// Resolves the add-line native object from the base pointer on each call.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionAddLineImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionAddLineImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddLine object</summary>
    public unsafe TinSurfaceDefinitionAddLine(Teigha.Geometry.LineSegment2d line)
      : base(RenmeFen.TinSurfaceDefinitionAddLineImp.create(), true)
    {
      bool _created = false;
      try
      {
        // A single LineSegment2d is stored after create(); if this assignment throws, the wrapper
        // is disposed below.
        this.Line = line;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddLine object</summary>
    public unsafe TinSurfaceDefinitionAddLine(Seltevel.Civil.TinSurfaceDefinitionAddLine toCopy)
      : base(RenmeFen.TinSurfaceDefinitionAddLineImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionAddLine object</summary>
    public unsafe TinSurfaceDefinitionAddLine()
      : base(RenmeFen.TinSurfaceDefinitionAddLineImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionAddLine(RenmeFen.TinSurfaceDefinitionAddLineImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionAddLineImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionAddLines class defines a surface from the points and TIN edges in a base definition with the addition of new break lines.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionAddLines")]
  public partial class TinSurfaceDefinitionAddLines : TinSurfaceDefinition
  {
    /// <summary>
    /// Resolves the add-lines native object from the base pointer on each call.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionAddLinesImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionAddLinesImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddLines object</summary>
    public unsafe TinSurfaceDefinitionAddLines(System.Collections.Generic.IEnumerable<Teigha.Geometry.LineSegment2d> polygons)
      : base(RenmeFen.TinSurfaceDefinitionAddLinesImp.create(), true)
    {
      bool _created = false;
      try
      {
        // The constructor parameter named polygons holds line segments, and it is assigned to the
        // Lines property as one sequence.
        this.Lines = polygons;
        _created = true;
      }
      finally
      {
        // Disposes the wrapper on failure, so the caller receives only the exception.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionAddLines object</summary>
    public unsafe TinSurfaceDefinitionAddLines(Seltevel.Civil.TinSurfaceDefinitionAddLines toCopy)
      : base(RenmeFen.TinSurfaceDefinitionAddLinesImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionAddLines object</summary>
    public unsafe TinSurfaceDefinitionAddLines()
      : base(RenmeFen.TinSurfaceDefinitionAddLinesImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionAddLines(RenmeFen.TinSurfaceDefinitionAddLinesImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionAddLinesImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionModifyPointElevation class defines a surface from the points in a base definition with one point's elevation changed.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionModifyPointElevation")]
  public partial class TinSurfaceDefinitionModifyPointElevation : TinSurfaceDefinition
  {
    /// <summary>
    /// Provides a typed lookup for the single-point elevation native object.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionModifyPointElevationImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionModifyPointElevationImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointElevation object</summary>
    public unsafe TinSurfaceDefinitionModifyPointElevation(Teigha.Geometry.Point2d position, double elevation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isDeltaElevation)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.create(), true)
    {
      // Becomes true only after all three properties have been stored.
      bool _created = false;
      try
      {
        // Assignment order is position, elevation, then the delta flag; each value goes straight
        // to the native object.
        this.Position = position;
        this.Elevation = elevation;
        // The flag is marshalled as one byte, matching the U1 attribute on the constructor
        // parameter.
        this.IsDeltaElevation = isDeltaElevation;
        _created = true;
      }
      finally
      {
        // A throw from any of the three setters disposes the wrapper before the exception leaves
        // the constructor.
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointElevation object</summary>
    public unsafe TinSurfaceDefinitionModifyPointElevation(Seltevel.Civil.TinSurfaceDefinitionModifyPointElevation toCopy)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointElevation object</summary>
    public unsafe TinSurfaceDefinitionModifyPointElevation()
      : base(RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionModifyPointElevation(RenmeFen.TinSurfaceDefinitionModifyPointElevationImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }

    /// <summary>Gets or sets the Elevation member.</summary>
    public unsafe double Elevation
    {
      // Reads the value from the native object on every call; no managed field caches it.
      get
      {
        double result;
        {
          result = RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.get_elevation((CyvivikCvDbTinSurfaceDefinitionModifyPointElevation*)this.GetImpObj());
        }
        // Called after the read, so the wrapper, and through it the native object, stays reachable
        // while get_elevation runs.
        System.GC.KeepAlive(this);
        return result;
      }
      // Writes straight to the native object; no range check is made on the managed side.
      set
      {
        {
          RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.set_elevation((CyvivikCvDbTinSurfaceDefinitionModifyPointElevation*)this.GetImpObj(), value);
        }
        System.GC.KeepAlive(this);
      }
    }

    /// <summary>Gets or sets the IsDeltaElevation member.</summary>
    public unsafe bool IsDeltaElevation
    {
      // Marshals the returned flag as one byte.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        {
          // Makes a fresh native read, so the value reflects any earlier set_isDeltaElevation call
          // on the same native object.
          result = RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.get_isDeltaElevation((CyvivikCvDbTinSurfaceDefinitionModifyPointElevation*)this.GetImpObj());
        }
        System.GC.KeepAlive(this);
        return result;
      }
      // The incoming value is marshalled as one byte.
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        {
          RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.set_isDeltaElevation((CyvivikCvDbTinSurfaceDefinitionModifyPointElevation*)this.GetImpObj(), value);
        }
        // Prevents collection of the wrapper until set_isDeltaElevation has returned.
        System.GC.KeepAlive(this);
      }
    }
  }

  /// <summary>The TinSurfaceDefinitionModifyPointsElevation class defines a surface from the points in a base definition with the points closer to certain point's elevation changed.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionModifyPointsElevation")]
  public partial class TinSurfaceDefinitionModifyPointsElevation : TinSurfaceDefinition
  {
    /// <summary>
    /// Provides a typed lookup for the multi-point elevation native object.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointsElevation object</summary>
    public unsafe TinSurfaceDefinitionModifyPointsElevation(Teigha.Geometry.Point2dCollection positions, double elevation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isDeltaElevation)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.create(), true)
    {
      // Set only after Positions, Elevation and IsDeltaElevation have all been stored.
      bool _created = false;
      try
      {
        // Positions go first, so if this line throws, neither the elevation nor the flag is
        // assigned before disposal.
        this.Positions = positions;
        // One elevation value, not one per point, applies to the whole positions collection.
        this.Elevation = elevation;
        this.IsDeltaElevation = isDeltaElevation;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointsElevation object</summary>
    public unsafe TinSurfaceDefinitionModifyPointsElevation(Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevation toCopy)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointsElevation object</summary>
    public unsafe TinSurfaceDefinitionModifyPointsElevation()
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionModifyPointsElevation(RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }

    /// <summary>Gets or sets the Elevation member.</summary>
    public unsafe double Elevation
    {
      // Reads the shared elevation from the native object; the getter holds no managed copy.
      get
      {
        double result;
        {
          result = RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.get_elevation((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation*)this.GetImpObj());
        }
        // Keeps the wrapper reachable through the native read; the result is returned only
        // afterwards.
        System.GC.KeepAlive(this);
        return result;
      }
      // Writes one value that applies to every position; nothing on the managed side validates it.
      set
      {
        {
          RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.set_elevation((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation*)this.GetImpObj(), value);
        }
        System.GC.KeepAlive(this);
      }
    }

    /// <summary>Gets or sets the IsDeltaElevation member.</summary>
    public unsafe bool IsDeltaElevation
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        {
          // Reads the flag from native storage on each access.
          result = RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.get_isDeltaElevation((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation*)this.GetImpObj());
        }
        System.GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        {
          RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.set_isDeltaElevation((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation*)this.GetImpObj(), value);
        }
        System.GC.KeepAlive(this);
      }
    }
  }

  /// <summary>The TinSurfaceDefinitionModifyPointsElevations class defines a surface from the points in a base definition with the elevation of the selected points modified.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionModifyPointsElevations")]
  public partial class TinSurfaceDefinitionModifyPointsElevations : TinSurfaceDefinition
  {
    /// <summary>Describes one point's elevation modification.</summary>
    public class PointElevation
    {
      /// <summary>Gets or sets the Position member.</summary>
      public Teigha.Geometry.Point2d Position
      {
        // Point2d is a value type, so the getter returns a copy; changing the returned value does
        // not alter the stored position.
        get { return m_position; }
        set { m_position = value; }
      }
      /// <summary>
      /// Holds the default Point2d until Position is assigned.
      /// </summary>
      private Teigha.Geometry.Point2d m_position;

      /// <summary>Gets or sets the Elevation member.</summary>
      public double Elevation
      {
        get { return m_elevation; }
        set { m_elevation = value; }
      }
      /// <summary>
      /// Defaults to 0.0 until assigned. Each PointElevation pairs its own position with its own
      /// elevation, unlike the single shared elevation used by the class above.
      /// </summary>
      private double m_elevation;
    };

    /// <summary>
    /// Provides a typed lookup for the per-point elevations native object.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointsElevations object</summary>
    public unsafe TinSurfaceDefinitionModifyPointsElevations(System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevations.PointElevation> elevations)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp.create(), true)
    {
      bool _created = false;
      try
      {
        // The sequence of PointElevation entries is assigned in one step, with each entry's
        // position and elevation kept together.
        this.Elevations = elevations;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointsElevations object</summary>
    public unsafe TinSurfaceDefinitionModifyPointsElevations(Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevations toCopy)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionModifyPointsElevations object</summary>
    public unsafe TinSurfaceDefinitionModifyPointsElevations()
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionModifyPointsElevations(RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }
  }

  /// <summary>The TinSurfaceDefinitionCreateFromFaces class defines a surface from list of 3DFaces.</summary>
  [Wrapper("BsysCvDbSurfaceDefinitionCreateFromFaces")]
  public partial class TinSurfaceDefinitionCreateFromFaces : TinSurfaceDefinition
  {
    /// <summary>
    /// Provides a typed lookup for the create-from-faces native object.
    /// </summary>
    internal unsafe RenmeFen.TinSurfaceDefinitionCreateFromFacesImp* GetImpObj()
    {
      return (RenmeFen.TinSurfaceDefinitionCreateFromFacesImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }

    /// <summary>Constructs a new TinSurfaceDefinitionCreateFromFaces object</summary>
    public unsafe TinSurfaceDefinitionCreateFromFaces(System.Collections.Generic.IEnumerable<Teigha.DatabaseServices.Face> faces, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isApplyEdgeVisibility)
      : base(RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.create(), true)
    {
      // Set only after both Faces and IsApplyEdgeVisibility have been stored.
      bool _created = false;
      try
      {
        // The Face entities are handed over as one sequence. If this property throws, the
        // edge-visibility flag is never set and the wrapper is disposed.
        this.Faces = faces;
        // The flag is marshalled as a single byte, matching its U1 constructor parameter.
        this.IsApplyEdgeVisibility = isApplyEdgeVisibility;
        _created = true;
      }
      finally
      {
        if (!_created) base.Dispose(true);
      }
    }

    /// <summary>Constructs a new TinSurfaceDefinitionCreateFromFaces object</summary>
    public unsafe TinSurfaceDefinitionCreateFromFaces(Seltevel.Civil.TinSurfaceDefinitionCreateFromFaces toCopy)
      : base(RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)toCopy.GetImpObj()), true) { }

    /// <summary>Constructs a new TinSurfaceDefinitionCreateFromFaces object</summary>
    public unsafe TinSurfaceDefinitionCreateFromFaces()
      : base(RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.create(), true) { }

    internal unsafe TinSurfaceDefinitionCreateFromFaces(RenmeFen.TinSurfaceDefinitionCreateFromFacesImp* imp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.copy_0((CyvivikCvDbTinSurfaceDefinition*)imp), autoDelete) { }

    /// <summary>Gets or sets the IsApplyEdgeVisibility member.</summary>
    public unsafe bool IsApplyEdgeVisibility
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        {
          // Reads the flag from the native object on each access.
          result = RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.get_isApplyEdgeVisibility((CyvivikCvDbTinSurfaceDefinitionCreateFromFaces*)this.GetImpObj());
        }
        // Holds the wrapper alive until the native read has returned.
        System.GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        {
          // Writes straight to the native object; the getter reads from that same object, not from
          // a managed field.
          RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.set_isApplyEdgeVisibility((CyvivikCvDbTinSurfaceDefinitionCreateFromFaces*)this.GetImpObj(), value);
        }
        System.GC.KeepAlive(this);
      }
    }
  }
}
