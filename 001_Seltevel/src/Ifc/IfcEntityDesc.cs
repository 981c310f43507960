using System;
using Teigha.Runtime;

namespace Seltevel.Ifc
{
    /// <summary>
    /// Describes an entity type of the model schema. Like the other descriptors it is shared by
    /// the native side and never freed by the wrapper.
    /// </summary>
    public sealed class IfcEntityDesc : DisposableWrapper
    {
        internal unsafe IfcEntityDesc(Ice.IfcApi.EntityDesc* desc)
            : base(new IntPtr(desc), false)
        {
        }

        internal unsafe Ice.IfcApi.EntityDesc* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.EntityDesc* addr = (Ice.IfcApi.EntityDesc*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }
    }
}
