/*
 * Wraps a native BIM assets object of 24 bytes. GetImpObj exposes its raw pointer, and SetToNull
 * and disposal pass that pointer, typed as a material object, to Module1.yxp and Module1.yxs. The
 * obsolete members forward to isNull and SetToNull.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Bim
{
    public partial class BIMAssets : DisposableWrapper
    {
        /// <summary>
        /// Returns null when no native object is attached, and does not throw.
        /// </summary>
        internal unsafe BimAssetsImp* GetImpObj()
        {
            nint unmanagedObject = UnmanagedObject;
            void* value = ((IntPtr)unmanagedObject).ToPointer();
            GC.KeepAlive(this);
            return (BimAssetsImp*)value;
        }

        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            // A null pointer skips the release. Otherwise Module1.yxs runs before the 24 bytes are
            // freed.
            BimAssetsImp* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.yxs((BimMaterialImp*)impObj);
                Module1.delete(impObj, 24uL);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Acts on the pointer from GetImpObj without a null check.
        /// </summary>
        public unsafe void SetToNull()
        {
            Module1.yxp((BimMaterialImp*)GetImpObj());
            GC.KeepAlive(this);
        }

        [Obsolete("This method is obsolete. Use the isNull property instead.", false)]
        public bool IsNull()
        {
            return isNull;
        }

        [Obsolete("This method is obsolete. Use the SetToNull method instead.", false)]
        public void SetNull()
        {
            SetToNull();
        }
    }
}
