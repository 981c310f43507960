/*
 * Wraps a native surface definition that adds drawing objects to a TIN surface, exposing how
 * crossing objects get their elevation and whether edges are applied. Each wrapper owns its own
 * native definition: the public constructors create or clone one, and the internal constructor
 * clones the pointer it is given rather than adopting it. Every property resolves the native
 * object afresh through GetImpObj, calls the matching NativeMethods accessor and then keeps the
 * wrapper alive until that call has returned.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionAddDrawingObjects")]
  public unsafe class TinSurfaceDefinitionAddDrawingObjects : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionAddDrawingObjectsImp* GetImpObj()
    {
      return (TinSurfaceDefinitionAddDrawingObjectsImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionAddDrawingObjects(TinSurfaceDefinitionAddDrawingObjects toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionAddDrawingObjects() : base(Module1.NewAddDrawingObjects(), true)
    {
    }

    internal TinSurfaceDefinitionAddDrawingObjects(TinSurfaceDefinitionAddDrawingObjectsImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public TinIntersectionElevation CrossingsElevation
    {
      get
      {
        // The value is cast through int in both directions, so the managed
        // TinIntersectionElevation values must stay numerically equal to the native enum's.
        int result = ((int) Module1.AddDrawingObjectsGetCrossingsElevation((CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return (TinIntersectionElevation) result;
      }
      set
      {
        Module1.AddDrawingObjectsSetCrossingsElevation((CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects*) this.GetImpObj(), (CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects.ETinIntersectionElevation) value);
        GC.KeepAlive((object) this);
      }
    }

    public bool IsApplyEdges
    {
      // U1 marshals the bool as a single byte to match the native bool.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.AddDrawingObjectsGetApplyEdges((CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.AddDrawingObjectsSetApplyEdges((CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects*) this.GetImpObj(), value);
        GC.KeepAlive((object) this);
      }
    }

    public enum DrawingObjectType : int
    {
      /// <summary>
      /// Unknown is 0, the enum's default value, so a field of this type that was never assigned
      /// reads as Unknown.
      /// </summary>
      Unknown = 0,
      Point = 1,
      Block = 2,
      Text = 3,
      Line = 4,
      Face = 5,
      Polyline = 6,
      CivilPoint = 7,
    }
  }
}
