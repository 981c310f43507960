using System;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Represents the BIM policies a client application can query or modify.
    /// </summary>
    public class BIMPolicies : DisposableWrapper
    {
        #region Constructors
        /// <summary>
        /// Creates a <c><see cref="Seltevel.Bim.BIMPolicies">BIMPolicies</see></c> object.
        /// </summary>
        public BIMPolicies()
        {
        }
        #endregion

        #region Internal methods and properties
        /// <summary>
        /// Returns whatever pointer the base holds; the parameterless constructor shown sets none.
        /// </summary>
        internal unsafe BimPoliciesImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimPoliciesImp* imp = (BimPoliciesImp*)(p.ToPointer());
            // Keeps the wrapper alive until the pointer has been read.
            GC.KeepAlive(this);
            return imp;
        }

        #endregion
    }
}
