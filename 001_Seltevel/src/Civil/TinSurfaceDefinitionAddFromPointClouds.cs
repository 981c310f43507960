/*
 * Wraps a native surface definition that adds point clouds, identified by their ObjectIds, to a
 * TIN surface. The collection constructor starts from a new empty native definition and assigns
 * PointClouds. Copy and internal constructors clone the source definition instead of sharing it.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionAddFromPointClouds")]
  public unsafe partial class TinSurfaceDefinitionAddFromPointClouds : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionAddFromPointCloudsImp* GetImpObj()
    {
      return (TinSurfaceDefinitionAddFromPointCloudsImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionAddFromPointClouds(ObjectIdCollection pointClouds) : base(Module1.NewAddFromPointClouds(), true)
    {
      bool success = false;
      try
      {
        this.PointClouds = pointClouds;
        success = true;
      }
      finally
      {
        // A failed PointClouds assignment disposes the wrapper here, so the freshly created native
        // definition does not outlive the failed constructor.
        if (!success)
        {
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionAddFromPointClouds(TinSurfaceDefinitionAddFromPointClouds toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionAddFromPointClouds() : base(Module1.NewAddFromPointClouds(), true)
    {
    }

    internal TinSurfaceDefinitionAddFromPointClouds(TinSurfaceDefinitionAddFromPointCloudsImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public ObjectIdCollection PointClouds
    {
      get
      {
        ObjectIdCollection result = Module1.AddFromPointCloudsGetPointClouds((CyvivikCvDbTinSurfaceDefinitionAddFromPointClouds*) this.GetImpObj());
        System.GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.AddFromPointCloudsSetPointClouds((CyvivikCvDbTinSurfaceDefinitionAddFromPointClouds*) this.GetImpObj(), value);
        System.GC.KeepAlive((object) this);
      }
    }
  }
}
