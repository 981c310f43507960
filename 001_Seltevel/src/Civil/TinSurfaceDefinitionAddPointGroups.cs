/*
 * Wraps a native surface definition that adds point groups, given as ObjectIds, to a TIN surface.
 * The collection constructor creates an empty native definition and assigns PointGroups. Copy and
 * internal constructors clone the source definition, so each wrapper owns its own.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionAddPointGroups")]
  public unsafe partial class TinSurfaceDefinitionAddPointGroups : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionAddPointGroupsImp* GetImpObj()
    {
      return (TinSurfaceDefinitionAddPointGroupsImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionAddPointGroups(ObjectIdCollection pointGroups) : base(Module1.NewAddPointGroups(), true)
    {
      bool success = false;
      try
      {
        this.PointGroups = pointGroups;
        success = true;
      }
      finally
      {
        // Only a thrown assignment leaves success false, and the wrapper then releases its native
        // definition before the exception leaves.
        if (!success)
        {
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionAddPointGroups(TinSurfaceDefinitionAddPointGroups toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionAddPointGroups() : base(Module1.NewAddPointGroups(), true)
    {
    }

    internal TinSurfaceDefinitionAddPointGroups(TinSurfaceDefinitionAddPointGroupsImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public ObjectIdCollection PointGroups
    {
      get
      {
        ObjectIdCollection result = Module1.AddPointGroupsGetPointGroups((CyvivikCvDbTinSurfaceDefinitionAddPointGroups*) this.GetImpObj());
        System.GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.AddPointGroupsSetPointGroups((CyvivikCvDbTinSurfaceDefinitionAddPointGroups*) this.GetImpObj(), value);
        System.GC.KeepAlive((object) this);
      }
    }
  }
}
