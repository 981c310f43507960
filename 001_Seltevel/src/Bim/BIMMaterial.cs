using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Class that represents a material definition.
    /// </summary>
    public class BIMMaterial : BIMObject
    {
        #region Constructors

        /// <summary>
        /// Constructor takes a reference to another <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
        /// <param name="toCopy">A <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.</param>
        /// </summary>
        public unsafe BIMMaterial(BIMMaterial toCopy) : base(Module1.zaq(toCopy.GetImpObj()))
        {

        }
        /// <summary>
        /// Creates and returns a null <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
        /// </summary>
        public unsafe BIMMaterial() : base(Module1.zcu())
        {

        }

        #endregion

        #region Internal methods and properties

        /// <summary>
        /// Typed accessor that hides the base one so asset calls receive a material pointer.
        /// </summary>
        internal unsafe new BimMaterialImp* GetImpObj()
        {
            return (BimMaterialImp*)base.GetImpObj();
        }
        /// <summary>
        /// Copies the native material rather than taking ownership of the caller's pointer.
        /// </summary>
        private protected unsafe BIMMaterial(BimMaterialImp* imp) : base(Module1.zaq(imp))
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> objects for equality.
        /// </summary>
        /// <param name="a">The first <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object involved in an equality test.</param>
        /// <param name="b">The second <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object involved in an equality test.</param>
        /// <returns><c>true</c> if the first object is equivalent to the second object. <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(BIMMaterial a, BIMMaterial b)
        {
            // Reference checks through object avoid re-entering this operator.
            if ((object)a == null)
            {
                return ((object)b == null);
            }
            else if ((object)b == null)
            {
                return false;
            }
            else
            {
                // Each wrapper pointer is dereferenced to reach its native material before the
                // value comparison.
                BimMaterialImp* pSrc1 = *((BimMaterialImp**)(a.GetImpObj()));
                BimMaterialImp* pSrc2 = *((BimMaterialImp**)(b.GetImpObj()));
                // Native value equality, so two distinct wrappers of the same material compare
                // equal.
                return Module1.zdh(pSrc1, pSrc2);
            }
        }

        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> objects for inequality.
        /// </summary>
        /// <param name="a">The first <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object involved in an inequality test.</param>
        /// <param name="b">The second <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object involved in an inequality test.</param>
        /// <returns><c>true</c> if the first object is not equivalent to the second object. <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BIMMaterial a, BIMMaterial b)
        {
            return !(a == b);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the value of this <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> to an instance that returns <c>true</c> when its <c><see cref="Seltevel.Bim.BIMMaterial.isNull">isNull</see></c> method is called.
        /// </summary>
        public override unsafe void SetToNull()
        {
            // The same native entry point nulls both asset wrappers, cast to the material type.
            Module1.yxp(GetImpObj());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the assigned informational assets of this <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
        /// </summary>
        /// <param name="createIfMissing"><c>true</c> to create informational assets if they don't exist, <c>false</c> otherwise.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BIMInformationalAssets">BIMInformationalAssets</see></c> object.</returns>
        public unsafe BIMInformationalAssets GetInformationAssets([MarshalAs(UnmanagedType.U1)] bool createIfMissing)
        {
            // this can never be null in an instance call, so this branch never runs.
            if ((object)this == null)
            {
                return null;
            }
            // The flag decides whether missing assets are created or an empty wrapper comes back.
            return new BIMInformationalAssets(GetImpObj(), createIfMissing);
        }
        /// <summary>
        /// Returns the assigned physical assets of this <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
        /// </summary>
        /// <param name="createIfMissing"><c>true</c> to create physical assets if they don't exist, <c>false</c> otherwise.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BIMPhysicalAssets">BIMPhysicalAssets</see></c> object.</returns>
        public unsafe BIMPhysicalAssets GetPhysicalAssets([MarshalAs(UnmanagedType.U1)] bool createIfMissing)
        {
            if ((object)this == null)
            {
                return null;
            }
            // Same create-or-empty rule as the informational assets.
            return new BIMPhysicalAssets(GetImpObj(), createIfMissing);
        }
        /// <summary>
        /// Returns the assigned BIM assets of this <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object.
        /// </summary>
        /// <param name="createIfMissing"><c>true</c> to create BIM assets if they don't exist, <c>false</c> otherwise.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BIMAssets">BIMAssets</see></c> object.</returns>
        public unsafe BIMAssets GetBimAssets([MarshalAs(UnmanagedType.U1)] bool createIfMissing)
        {
            if ((object)this == null)
            {
                return null;
            }
            // Same create-or-empty rule, for the general BIM assets.
            return new BIMAssets(GetImpObj(), createIfMissing);
        }

        /// <summary>
        /// This method is equivalent to performing an "as" cast.
        /// </summary>
        /// <param name="other">Any <c><see cref="Seltevel.Bim.BIMObject">BIMObject</see></c>-derived object.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object representing the <c>other</c> argument if the cast is successful; <c>null</c> otherwise.</returns>
        public static unsafe new BIMMaterial Cast(BIMObject other)
        {
            BIMMaterial m_this = null;
            if (other != null)
            {
                // Returns null for non-materials, which leaves the result null.
                BimMaterialImp* imp = Module1.zcv(other.GetImpObj());
                if (imp != null)
                {
                    m_this = new BIMMaterial(imp);
                }
            }
            return m_this;
        }
        #endregion
    }
}
