/*
 * Wraps a native surface definition that raises or lowers a TIN surface by a constant Offset,
 * which is read and written straight through to the native object. The offset constructor first
 * creates an empty native definition and then assigns the offset. The copy and internal
 * constructors both clone the source definition, so no two wrappers share one native object.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionRiseLower")]
  public unsafe class TinSurfaceDefinitionRiseLower : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionRiseLowerImp* GetImpObj()
    {
      return (TinSurfaceDefinitionRiseLowerImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionRiseLower(double offset) : base(Module1.NewRiseLower(), true)
    {
      bool success = false;
      try
      {
        this.Offset = offset;
        success = true;
      }
      finally
      {
        // If assigning the offset threw, the half-built wrapper releases its native definition
        // here before the exception leaves the constructor.
        if (!success)
        {
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionRiseLower(TinSurfaceDefinitionRiseLower toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionRiseLower() : base(Module1.NewRiseLower(), true)
    {
    }

    internal TinSurfaceDefinitionRiseLower(TinSurfaceDefinitionRiseLowerImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public double Offset
    {
      get
      {
        double result = Module1.RiseLowerGetOffset((CyvivikCvDbTinSurfaceDefinitionRiseLower*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.RiseLowerSetOffset((CyvivikCvDbTinSurfaceDefinitionRiseLower*) this.GetImpObj(), value);
        GC.KeepAlive((object) this);
      }
    }
  }
}
