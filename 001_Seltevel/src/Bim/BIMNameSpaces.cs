using System;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    public partial class BIMNameSpaces : DisposableWrapper
    {
        #region Methods
        /// <summary>
        /// Returns pairs of namespaces with their associated label in the drawing database.
        /// </summary>
        /// <param name="nameSpaces">A dictionary to populate the result with.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BimResStatus">BimResStatus</see></c> enumerable value that returns <c>BimResStatus.eOk</c> if this method succeeds; <c>BimResStatus.eFail</c> otherwise.</returns>
        public static BimResStatus ListNameSpaces(Dictionary<string, string> nameSpaces)
        {
            // A null database lets the overload choose its default drawing.
            return ListNameSpaces(nameSpaces, null);
        }
        #endregion

        #region Internal methods and properties
        /// <summary>
        /// Sealed teardown: native cleanup runs, then the memory is freed.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            BimNameSpacesImp* pThis = GetImpObj();
            if (pThis != null)
            {
                // Skipped when the pointer is null, so repeated disposal does nothing.
                Module1.zdr((BimNameSpaces*)pThis);
                // Frees with a size of 1; the size must match the native allocation.
                Module1.@delete(pThis, 1);
            }
            GC.KeepAlive(this);
        }

        internal unsafe BimNameSpacesImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimNameSpacesImp* imp = (BimNameSpacesImp*)(p.ToPointer());
            GC.KeepAlive(this);
            return imp;
        }

        #endregion
    }
}
