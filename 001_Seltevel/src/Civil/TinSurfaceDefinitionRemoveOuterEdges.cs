/*
 * Wraps a native surface definition that trims the outer edges of a TIN surface using up to three
 * optional limits: minimum length, maximum length and maximum adjustment angle. Each limit is kept
 * natively as a has-flag plus a value, and the nullable properties map that pair to a double? in
 * which null means the flag is off. The three-argument constructor creates an empty definition and
 * assigns each limit through its setter, so a null or zero argument leaves that limit off; if an
 * assignment throws, the wrapper is disposed. Copy and internal constructors clone the source
 * definition.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  [Wrapper("WelsaviaCvDbSurfaceDefinitionRemoveOuterEdges")]
  public unsafe class TinSurfaceDefinitionRemoveOuterEdges : Seltevel.Civil.TinSurfaceDefinition
  {
    internal new unsafe TinSurfaceDefinitionRemoveOuterEdgesImp* GetImpObj()
    {
      return (TinSurfaceDefinitionRemoveOuterEdgesImp*) Module1.yci((OdRxObject*) this.UnmanagedObject.ToPointer(), true);
    }

    public TinSurfaceDefinitionRemoveOuterEdges(double? minLength, double? maxLength, double? maxAdjAngle) : base(Module1.NewRemoveOuterEdges(), true)
    {
      bool success = false;
      try
      {
        this.MinimumLength = minLength;
        this.MaximumLength = maxLength;
        this.MaximumAdjustmentAngle = maxAdjAngle;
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

    public TinSurfaceDefinitionRemoveOuterEdges(TinSurfaceDefinitionRemoveOuterEdges toCopy) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) toCopy.GetImpObj()), true)
    {
    }

    public TinSurfaceDefinitionRemoveOuterEdges() : base(Module1.NewRemoveOuterEdges(), true)
    {
    }

    internal TinSurfaceDefinitionRemoveOuterEdges(TinSurfaceDefinitionRemoveOuterEdgesImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(Module1.CloneSurfaceDefinition((CyvivikCvDbTinSurfaceDefinition*) imp), autoDelete)
    {
    }

    public double? MinimumLength
    {
      get
      {
        // The value is read only when the has-flag is set; otherwise the getter returns null
        // without reading the stored value.
        if (Module1.RemoveOuterEdgesHasMinimumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj()))
        {
          double? result = Module1.RemoveOuterEdgesGetMinimumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj());
          GC.KeepAlive((object) this);
          return result;
        }
        GC.KeepAlive((object) this);
        return null;
      }
      set
      {
        // Null and exactly 0.0 both count as no limit, and -0.0 does too because it compares equal
        // to 0.0. For example, setting 0.0 writes the flag false and no value, so MinimumLength
        // then reads null; setting 2.5 writes the flag true and then 2.5, and reads back 2.5.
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
        // The flag is written first and the value only when a limit is kept, so clearing a limit
        // never sends a value to the native side.
        Module1.RemoveOuterEdgesSetHasMinimumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj(), !@null);
        if (!@null)
        {
          double? nullable = value;
          Module1.RemoveOuterEdgesSetMinimumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj(), nullable.Value);
        }
        GC.KeepAlive((object) this);
      }
    }

    public double? MaximumLength
    {
      get
      {
        if (Module1.RemoveOuterEdgesHasMaximumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj()))
        {
          double? result = Module1.RemoveOuterEdgesGetMaximumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj());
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
          // The same rule as MinimumLength applies: null or 0.0 turns the maximum length off.
          @null = nullable.Value == 0.0;
        }
        Module1.RemoveOuterEdgesSetHasMaximumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj(), !@null);
        if (!@null)
        {
          double? nullable = value;
          Module1.RemoveOuterEdgesSetMaximumLength((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj(), nullable.Value);
        }
        GC.KeepAlive((object) this);
      }
    }

    public double? MaximumAdjustmentAngle
    {
      get
      {
        if (Module1.RemoveOuterEdgesHasMaximumAdjustmentAngle((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj()))
        {
          double? result = Module1.RemoveOuterEdgesGetMaximumAdjustmentAngle((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj());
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
          // An angle of exactly 0.0 is also treated as no limit, so MaximumAdjustmentAngle reads
          // null after it is set; any nonzero angle, negative ones included, is stored as given.
          @null = nullable.Value == 0.0;
        }
        Module1.RemoveOuterEdgesSetHasMaximumAdjustmentAngle((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj(), !@null);
        if (!@null)
        {
          double? nullable = value;
          Module1.RemoveOuterEdgesSetMaximumAdjustmentAngle((CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges*) this.GetImpObj(), nullable.Value);
        }
        GC.KeepAlive((object) this);
      }
    }
  }
}
