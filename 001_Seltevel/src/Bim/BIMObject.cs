/*
 * Abstract base for BIM wrappers. GetImpObj returns the native pointer for derived classes to cast
 * to their own types, and throws when no native object is attached. Obsolete members forward to
 * isNull, SetToNull, BimType and BimTypeName.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Bim
{
    public abstract partial class BIMObject : DisposableWrapper
    {
        /// <summary>
        /// Each derived class supplies its own native call for clearing the object.
        /// </summary>
        public abstract void SetToNull();

        protected BIMObject()
        {
        }
        /// <summary>
        /// Unlike the other BIM wrappers, this throws NullReferenceException instead of returning
        /// null when the native pointer is zero. Every derived GetImpObj inherits that check.
        /// </summary>
        internal unsafe BimObjectImp* GetImpObj()
        {
            IntPtr zero = IntPtr.Zero;
            if (base.UnmanagedObject == zero)
            {
                throw new NullReferenceException();
            }
            nint unmanagedObject = base.UnmanagedObject;
            void* value = ((IntPtr)unmanagedObject).ToPointer();
            GC.KeepAlive(this);
            return (BimObjectImp*)value;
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

        /// <summary>
        /// Kept only as a forward to BimType.
        /// </summary>
        [Obsolete("This property is obsolete. Use the BimType property instead.", false)]
        public BimTypeObject GetTypeDesc => BimType;

        [Obsolete("This property is obsolete. Use the BimTypeName property instead.", false)]
        public string GetTypeName => BimTypeName;
    }
}
