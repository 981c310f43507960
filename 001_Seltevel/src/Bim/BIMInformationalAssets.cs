using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Represents the informational assets of a <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
    /// <para>
    /// Typical informational assets can specify a display color for a <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> and the hatch a client application can use to represent a <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> graphically.
    /// </para>
    /// </summary>
    public partial class BIMInformationalAssets : DisposableWrapper
    {
        #region Constructors
        #endregion

        #region Internal methods and properties

        /// <summary>
        /// Reads the raw native pointer; it may be null once the wrapper has been disposed.
        /// </summary>
        internal unsafe BimInformationalAssetsImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimInformationalAssetsImp* imp = (BimInformationalAssetsImp*)(p.ToPointer());
            GC.KeepAlive(this);
            return imp;
        }

        /// <summary>
        /// Sealed so subclasses cannot change how the native block is released.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            BimInformationalAssetsImp* pThis = GetImpObj();
            // Skips cleanup when there is no native object, so a double dispose does nothing.
            if (pThis != null)
            {
                // Runs native teardown through the material-typed entry point before freeing the
                // memory.
                Module1.yxs((BimMaterialImp*)pThis);
                // Frees the 24-byte native block; this size must match the block the object was
                // allocated with.
                Module1.@delete(pThis, 24);
            }
            GC.KeepAlive(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the value of this <c><see cref="Seltevel.Bim.BIMInformationalAssets">BIMInformationalAssets</see></c> to an instance that returns <c>true</c> when its <c><see cref="Seltevel.Bim.BIMInformationalAssets.isNull">isNull</see></c> method is called.
        /// </summary>
        public unsafe void SetToNull()
        {
            // Nulls through the material-typed entry point, which is the same one used at
            // teardown.
            Module1.yxp((BimMaterialImp*)GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Test for nullity.
        /// </summary>
        /// <returns><c>true</c> if this <c><see cref="Seltevel.Bim.BIMInformationalAssets">BIMInformationalAssets</see></c> object is null; <c>false</c> otherwise.</returns> 
        [Obsolete("This method is obsolete. Use the isNull property instead.")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNull()
        {
            return isNull;
        }
        /// <summary>
        /// Creates a null <c><see cref="Seltevel.Bim.BIMInformationalAssets">BIMInformationalAssets</see></c> object.
        /// </summary>
        [Obsolete("This method is obsolete. Use the SetToNull method instead.")]
        public void SetNull()
        {
            SetToNull();
        }

        #endregion
    }
}
