using System;

namespace Seltevel.Ifc
{
  public abstract partial class IFCImportReactor
  {
    /// <summary>
    /// Makes the native reactor that AttachReactor hands to the importer: a 16-byte block whose
    /// second half holds the handle through which the importer's events reach this object.
    /// </summary>
    protected unsafe IFCImportReactor() : base(new IntPtr(Module1.@new(16uL)), true)
    {
      Module1.AllocateImportReactorHandle((ImportReactorHandle*) ((byte*) UnmanagedObject.ToPointer() + 8), this);
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      byte* reactor = (byte*) GetImpObj();
      Module1.FreeImportReactorHandle((ImportReactorHandle*) (reactor + 8));
      Module1.delete(reactor, 16uL);
    }
  }
}
