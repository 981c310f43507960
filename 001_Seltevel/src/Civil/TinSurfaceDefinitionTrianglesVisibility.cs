/*
 * Wraps a native surface definition that shows or hides TIN triangles at a set of 2D positions.
 * The two-argument constructor creates an empty native definition, assigns Positions and then
 * IsVisible, and disposes the wrapper if either assignment throws. Copy and internal constructors
 * clone their source, so each wrapper owns its native object. IsVisible is read and written
 * directly on the native definition.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionTrianglesVisibility")]
  public unsafe partial class TinSurfaceDefinitionTrianglesVisibility : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionTrianglesVisibilityImp* GetImpObj()
    {
      return (TinSurfaceDefinitionTrianglesVisibilityImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionTrianglesVisibility(Point2dCollection positions, [MarshalAs(UnmanagedType.U1)] bool visible) : base(Module1.NewTrianglesVisibility(), true)
    {
      bool success = false;
      try
      {
        this.Positions = positions;
        this.IsVisible = visible;
        success = true;
      }
      finally
      {
        if (!success)
        {
          // Releases the native definition created by the base constructor before the exception
          // propagates.
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionTrianglesVisibility(TinSurfaceDefinitionTrianglesVisibility toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionTrianglesVisibility() : base(Module1.NewTrianglesVisibility(), true)
    {
    }

    internal TinSurfaceDefinitionTrianglesVisibility(TinSurfaceDefinitionTrianglesVisibilityImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public bool IsVisible
    {
      // U1 marshals the flag as one byte in both directions to match the native bool.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.TrianglesVisibilityGetVisible((CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.TrianglesVisibilitySetVisible((CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility*) this.GetImpObj(), value);
        GC.KeepAlive((object) this);
      }
    }

    public Point2dCollection Positions
    {
      get
      {
        Point2dCollection result = Module1.TrianglesVisibilityGetPositions((CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility*) this.GetImpObj());
        System.GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.TrianglesVisibilitySetPositions((CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility*) this.GetImpObj(), value);
        System.GC.KeepAlive((object) this);
      }
    }
  }
}
