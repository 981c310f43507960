/*
 * Wraps a native database object as an abstract managed DBObject that subclasses build from an
 * unmanaged pointer. GetImpObj passes that pointer through Module1.yci and Module1.adoz to reach
 * the implementation pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Parametric
{
    [Wrapper("BdmFeature")]
    public abstract class Feature : DBObject
    {
        protected Feature(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete) : base(unmanagedPointer, autodelete)
        {
        }

        internal unsafe FeatureImp* GetImpObj()
        {
            FeatureImp* result = Module1.adoz((CyvivikDbFeature*)Module1.yci((OdRxObject*)((void*)base.UnmanagedObject), true));
            GC.KeepAlive(this);
            return result;
        }
    }
}
