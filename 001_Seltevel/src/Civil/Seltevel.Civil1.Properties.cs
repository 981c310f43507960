/*
 * The property halves of the surface-edit wrappers in Seltevel.Civil1.cs: each property reads or
 * writes its value on the native definition through the matching get_/set_ call, then keeps the
 * wrapper alive until the call has returned.
 */
namespace Seltevel.Civil
{
  public partial class TinSurfaceDefinitionTransform
  {
    /// <summary>Gets or sets the Transform member.</summary>
    public unsafe Teigha.Geometry.Matrix3d Transform
    {
      get
      {
        Teigha.Geometry.Matrix3d result = RenmeFen.TinSurfaceDefinitionTransformImp.get_transform((CyvivikCvDbTinSurfaceDefinitionTransform*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionTransformImp.set_transform((CyvivikCvDbTinSurfaceDefinitionTransform*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionAddPoint
  {
    /// <summary>Gets or sets the Position member.</summary>
    public unsafe Teigha.Geometry.Point3d Position
    {
      get
      {
        Teigha.Geometry.Point3d result = RenmeFen.TinSurfaceDefinitionAddPointImp.get_position((CyvivikCvDbTinSurfaceDefinitionAddPoint*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionAddPointImp.set_position((CyvivikCvDbTinSurfaceDefinitionAddPoint*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionAddPoints
  {
    /// <summary>Gets or sets the Positions member.</summary>
    public unsafe Teigha.Geometry.Point3dCollection Positions
    {
      get
      {
        Teigha.Geometry.Point3dCollection result = RenmeFen.TinSurfaceDefinitionAddPointsImp.get_positions((CyvivikCvDbTinSurfaceDefinitionAddPoints*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionAddPointsImp.set_positions((CyvivikCvDbTinSurfaceDefinitionAddPoints*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionDeletePoint
  {
    /// <summary>Gets or sets the Position member.</summary>
    public unsafe Teigha.Geometry.Point2d Position
    {
      get
      {
        Teigha.Geometry.Point2d result = RenmeFen.TinSurfaceDefinitionDeletePointImp.get_position((CyvivikCvDbTinSurfaceDefinitionDeletePoint*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionDeletePointImp.set_position((CyvivikCvDbTinSurfaceDefinitionDeletePoint*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionDeletePoints
  {
    /// <summary>Gets or sets the Positions member.</summary>
    public unsafe Teigha.Geometry.Point2dCollection Positions
    {
      get
      {
        Teigha.Geometry.Point2dCollection result = RenmeFen.TinSurfaceDefinitionDeletePointsImp.get_positions((CyvivikCvDbTinSurfaceDefinitionDeletePoints*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionDeletePointsImp.set_positions((CyvivikCvDbTinSurfaceDefinitionDeletePoints*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionSwapEdge
  {
    /// <summary>Gets or sets the Position member.</summary>
    public unsafe Teigha.Geometry.Point2d Position
    {
      get
      {
        Teigha.Geometry.Point2d result = RenmeFen.TinSurfaceDefinitionSwapEdgeImp.get_position((CyvivikCvDbTinSurfaceDefinitionSwapEdge*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionSwapEdgeImp.set_position((CyvivikCvDbTinSurfaceDefinitionSwapEdge*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionMovePoint
  {
    /// <summary>Gets or sets the Position member.</summary>
    public unsafe Teigha.Geometry.Point2d Position
    {
      get
      {
        Teigha.Geometry.Point2d result = RenmeFen.TinSurfaceDefinitionMovePointImp.get_position((CyvivikCvDbTinSurfaceDefinitionMovePoint*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionMovePointImp.set_position((CyvivikCvDbTinSurfaceDefinitionMovePoint*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
    /// <summary>Gets or sets the Displacement member.</summary>
    public unsafe Teigha.Geometry.Vector2d Displacement
    {
      get
      {
        Teigha.Geometry.Vector2d result = RenmeFen.TinSurfaceDefinitionMovePointImp.get_displacement((CyvivikCvDbTinSurfaceDefinitionMovePoint*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionMovePointImp.set_displacement((CyvivikCvDbTinSurfaceDefinitionMovePoint*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionMovePoints
  {
    /// <summary>Gets or sets the Positions member.</summary>
    public unsafe Teigha.Geometry.Point2dCollection Positions
    {
      get
      {
        Teigha.Geometry.Point2dCollection result = RenmeFen.TinSurfaceDefinitionMovePointsImp.get_positions((CyvivikCvDbTinSurfaceDefinitionMovePoints*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionMovePointsImp.set_positions((CyvivikCvDbTinSurfaceDefinitionMovePoints*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
    /// <summary>Gets or sets the Displacement member.</summary>
    public unsafe Teigha.Geometry.Vector2d Displacement
    {
      get
      {
        Teigha.Geometry.Vector2d result = RenmeFen.TinSurfaceDefinitionMovePointsImp.get_displacement((CyvivikCvDbTinSurfaceDefinitionMovePoints*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionMovePointsImp.set_displacement((CyvivikCvDbTinSurfaceDefinitionMovePoints*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionDeleteEdge
  {
    /// <summary>Gets or sets the Position member.</summary>
    public unsafe Teigha.Geometry.Point2d Position
    {
      get
      {
        Teigha.Geometry.Point2d result = RenmeFen.TinSurfaceDefinitionDeleteEdgeImp.get_position((CyvivikCvDbTinSurfaceDefinitionDeleteEdge*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionDeleteEdgeImp.set_position((CyvivikCvDbTinSurfaceDefinitionDeleteEdge*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionDeleteEdges
  {
    /// <summary>Gets or sets the EdgePolygons member.</summary>
    public unsafe System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionDeleteEdges.EdgePolygon> EdgePolygons
    {
      get
      {
        System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionDeleteEdges.EdgePolygon> result = RenmeFen.TinSurfaceDefinitionDeleteEdgesImp.get_edgePolygons((CyvivikCvDbTinSurfaceDefinitionDeleteEdges*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionDeleteEdgesImp.set_edgePolygons((CyvivikCvDbTinSurfaceDefinitionDeleteEdges*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionAddLine
  {
    /// <summary>Gets or sets the Line member.</summary>
    public unsafe Teigha.Geometry.LineSegment2d Line
    {
      get
      {
        Teigha.Geometry.LineSegment2d result = RenmeFen.TinSurfaceDefinitionAddLineImp.get_line((CyvivikCvDbTinSurfaceDefinitionAddLine*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionAddLineImp.set_line((CyvivikCvDbTinSurfaceDefinitionAddLine*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionAddLines
  {
    /// <summary>Gets or sets the Lines member.</summary>
    public unsafe System.Collections.Generic.IEnumerable<Teigha.Geometry.LineSegment2d> Lines
    {
      get
      {
        System.Collections.Generic.IEnumerable<Teigha.Geometry.LineSegment2d> result = RenmeFen.TinSurfaceDefinitionAddLinesImp.get_lines((CyvivikCvDbTinSurfaceDefinitionAddLines*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionAddLinesImp.set_lines((CyvivikCvDbTinSurfaceDefinitionAddLines*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionModifyPointElevation
  {
    /// <summary>Gets or sets the Position member.</summary>
    public unsafe Teigha.Geometry.Point2d Position
    {
      get
      {
        Teigha.Geometry.Point2d result = RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.get_position((CyvivikCvDbTinSurfaceDefinitionModifyPointElevation*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionModifyPointElevationImp.set_position((CyvivikCvDbTinSurfaceDefinitionModifyPointElevation*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionModifyPointsElevation
  {
    /// <summary>Gets or sets the Positions member.</summary>
    public unsafe Teigha.Geometry.Point2dCollection Positions
    {
      get
      {
        Teigha.Geometry.Point2dCollection result = RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.get_positions((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp.set_positions((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionModifyPointsElevations
  {
    /// <summary>Gets or sets the Elevations member.</summary>
    public unsafe System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevations.PointElevation> Elevations
    {
      get
      {
        System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevations.PointElevation> result = RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp.get_elevations((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevations*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp.set_elevations((CyvivikCvDbTinSurfaceDefinitionModifyPointsElevations*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

  public partial class TinSurfaceDefinitionCreateFromFaces
  {
    /// <summary>Gets or sets the Faces member.</summary>
    public unsafe System.Collections.Generic.IEnumerable<Teigha.DatabaseServices.Face> Faces
    {
      get
      {
        System.Collections.Generic.IEnumerable<Teigha.DatabaseServices.Face> result = RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.get_faces((CyvivikCvDbTinSurfaceDefinitionCreateFromFaces*)this.GetImpObj());
        System.GC.KeepAlive(this);
        return result;
      }
      set
      {
        RenmeFen.TinSurfaceDefinitionCreateFromFacesImp.set_faces((CyvivikCvDbTinSurfaceDefinitionCreateFromFaces*)this.GetImpObj(), value);
        System.GC.KeepAlive(this);
      }
    }
  }

}
