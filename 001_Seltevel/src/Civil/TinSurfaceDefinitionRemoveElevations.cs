/*
 * Wraps a native surface definition that removes points from a TIN surface by elevation, with an
 * optional minimum, an optional maximum and a RemovedCount reported back. Each bound is a native
 * has-flag plus value pair, exposed as a double? in which null means the bound is off. The
 * two-argument constructor creates an empty definition and passes both bounds through their
 * setters, disposing the wrapper if either throws. Copy and internal constructors clone their
 * source.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionRemoveElevations")]
  public unsafe class TinSurfaceDefinitionRemoveElevations : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionRemoveElevationsImp* GetImpObj()
    {
      return (TinSurfaceDefinitionRemoveElevationsImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionRemoveElevations(double? minElevation, double? maxElevation) : base(Module1.NewRemoveElevations(), true)
    {
      bool success = false;
      try
      {
        this.MinimumElevation = minElevation;
        this.MaximumElevation = maxElevation;
        success = true;
      }
      finally
      {
        if (!success)
        {
          this.Dispose(true);
        }
      }
    }

    public TinSurfaceDefinitionRemoveElevations(TinSurfaceDefinitionRemoveElevations toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionRemoveElevations() : base(Module1.NewRemoveElevations(), true)
    {
    }

    internal TinSurfaceDefinitionRemoveElevations(TinSurfaceDefinitionRemoveElevationsImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public double? MinimumElevation
    {
      get
      {
        // Returns the stored elevation only when its has-flag is set; with the flag off, the
        // result is null.
        if (Module1.RemoveElevationsHasMinimumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj()))
        {
          double? result = Module1.RemoveElevationsGetMinimumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj());
          GC.KeepAlive((object) this);
          return result;
        }
        GC.KeepAlive((object) this);
        return null;
      }
      set
      {
        // Null and exactly 0.0 both mean no bound. For example, MinimumElevation = 0.0 writes the
        // flag false and no value, and reads back null; MinimumElevation = -3.0 writes true and
        // then -3.0, and reads back -3.0.
        bool @null;
        if (value == null)
        {
          @null = true;
        }
        else
        {
          double? nullable = value;
          @null = nullable.Value == 0.0;
        }
        Module1.RemoveElevationsSetHasMinimumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj(), !@null);
        if (!@null)
        {
          double? nullable = value;
          Module1.RemoveElevationsSetMinimumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj(), nullable.Value);
        }
        GC.KeepAlive((object) this);
      }
    }

    public double? MaximumElevation
    {
      get
      {
        if (Module1.RemoveElevationsHasMaximumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj()))
        {
          double? result = Module1.RemoveElevationsGetMaximumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj());
          GC.KeepAlive((object) this);
          return result;
        }
        GC.KeepAlive((object) this);
        return null;
      }
      set
      {
        bool @null;
        if (value == null)
        {
          @null = true;
        }
        else
        {
          double? nullable = value;
          // The same rule holds for the upper bound: a maximum of 0.0 switches it off rather than
          // storing zero, so a caller who sets a zero maximum gets null back.
          @null = nullable.Value == 0.0;
        }
        // The flag is written before the value, and no value is sent when the bound is cleared.
        Module1.RemoveElevationsSetHasMaximumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj(), !@null);
        if (!@null)
        {
          double? nullable = value;
          Module1.RemoveElevationsSetMaximumElevation((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj(), nullable.Value);
        }
        GC.KeepAlive((object) this);
      }
    }

    public uint RemovedCount
    {
      get
      {
        // This is a read-only count taken from the native definition; the wrapper never sets it.
        uint result = Module1.RemoveElevationsGetRemovedCount((CyvivikCvDbTinSurfaceDefinitionRemoveElevations*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
    }
  }
}
