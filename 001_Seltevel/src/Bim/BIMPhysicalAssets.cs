using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Represents the physical assets of a <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
    /// <para>
    /// A <c><see cref="Seltevel.Bim.BIMPhysicalAssets">BIMPhysicalAssets</see></c> can specify the structural properties of a <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> using the BIM > Manage menu item.
    /// </para>
    /// </summary>
    public partial class BIMPhysicalAssets : DisposableWrapper
    {
        #region Internal methods and properties
        /// <summary>
        /// Raw native pointer; it is null after the wrapper has been disposed.
        /// </summary>
        internal unsafe BimPhysicalAssetsImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimPhysicalAssetsImp* imp = (BimPhysicalAssetsImp*)(p.ToPointer());
            GC.KeepAlive(this);
            return imp;
        }
        /// <summary>
        /// Sealed release path shared in shape with the informational assets wrapper.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            BimPhysicalAssetsImp* pThis = GetImpObj();
            if (pThis != null)
            {
                // Native teardown goes through the material-typed entry point before memory is
                // released.
                Module1.yxs((BimMaterialImp*)pThis);
                // Frees a 24-byte native block; the size must match the allocation.
                Module1.@delete(pThis, 24);
            }
            GC.KeepAlive(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the value of this <c><see cref="Seltevel.Bim.BIMPhysicalAssets">BIMPhysicalAssets</see></c> to an instance that returns <c>true</c> when its <c><see cref="Seltevel.Bim.BIMPhysicalAssets.isNull">isNull</see></c> method is called.
        /// </summary>
        public unsafe void SetToNull()
        {
            // Nulls the value through the material-typed entry point.
            Module1.yxp((BimMaterialImp*)GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This method returns whether this <c><see cref="Seltevel.Bim.BIMPhysicalAssets">BIMPhysicalAssets</see></c> object is null.
        /// </summary>
        /// <returns><c>true</c> if this <c><see cref="Seltevel.Bim.BIMPhysicalAssets">BIMPhysicalAssets</see></c> object is null; <c>false</c> otherwise.</returns>
        [Obsolete("This method is obsolete. Use the isNull property instead.")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNull()
        {
            return isNull;
        }
        /// <summary>
        /// Creates a null <c><see cref="Seltevel.Bim.BIMPhysicalAssets">BIMPhysicalAssets</see></c> object.
        /// </summary>
        [Obsolete("This method is obsolete. Use the SetToNull method instead.")]
        public void SetNull()
        {
            SetToNull();
        }

        #endregion
    }
}
