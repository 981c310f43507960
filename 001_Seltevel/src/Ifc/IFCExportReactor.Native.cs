using System;
using Teigha.DatabaseServices;

namespace Seltevel.Ifc
{
  public abstract partial class IFCExportReactor
  {
    /// <summary>
    /// Makes the native reactor that AttachReactor hands to the exporter: a 16-byte block whose
    /// second half holds the handle through which the exporter's events reach this object.
    /// </summary>
    protected unsafe IFCExportReactor() : base(new IntPtr(Module1.@new(16uL)), true)
    {
      Module1.AllocateExportReactorHandle((ExportReactorHandle*) ((byte*) this.UnmanagedObject.ToPointer() + 8), this);
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      byte* reactor = (byte*) this.GetImpObj();
      Module1.FreeExportReactorHandle((ExportReactorHandle*) (reactor + 8));
      Module1.delete(reactor, 16uL);
    }
  }
}
