/*
 * Wraps a native BIM classification and gives internal callers its raw pointer through GetImpObj,
 * which returns null when no object is attached.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Bim
{
    public class BIMClassification : DisposableWrapper
    {
        internal unsafe BimClassificationImp* GetImpObj()
        {
            nint unmanagedObject = UnmanagedObject;
            void* value = ((IntPtr)unmanagedObject).ToPointer();
            GC.KeepAlive(this);
            return (BimClassificationImp*)value;
        }
    }
}
