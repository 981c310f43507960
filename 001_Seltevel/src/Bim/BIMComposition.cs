using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Bim
{
    /// <summary>
    /// Managed handle over a native composition of plies, following the same ownership pattern as
    /// the ply wrapper.
    /// </summary>
    public class BIMComposition : BIMObject
    {
        #region Constructors

        /// <summary>
        /// Creates a copy of a <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object.
        /// </summary>
        /// <param name="toCopy">A <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object to copy.</param>
        public unsafe BIMComposition(BIMComposition toCopy) : base(Module1.zaq(toCopy.GetImpObj()))
        {

        }
        /// <summary>
        /// Creates and returns a null <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object.
        /// </summary>
        public unsafe BIMComposition() : base(Module1.zar())
        {

        }

        #endregion

        #region Internal methods and properties

        /// <summary>
        /// Typed view of the base pointer; hidden with new so callers here receive the composition
        /// type.
        /// </summary>
        internal unsafe new BimCompositionImp* GetImpObj()
        {
            return (BimCompositionImp*)base.GetImpObj();
        }
        /// <summary>
        /// Copies the given native composition into a new wrapper instead of adopting the pointer.
        /// </summary>
        private protected unsafe BIMComposition(BimCompositionImp* imp) : base(Module1.zaq(imp))
        {

        }
        #endregion

        #region Operators

        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> objects for equality.
        /// </summary>
        /// <param name="a">The first <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object involved in an equality test.</param>
        /// <param name="b">The second <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object involved in an equality test.</param>
        /// <returns><c>true</c> if the first object is equivalent to the second object. <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(BIMComposition a, BIMComposition b)
        {
            // Cast to object forces reference comparison; using == here would recurse into this
            // operator.
            if ((object)a == null)
            {
                // Two null references are equal; a null and a non-null reference are never equal.
                return ((object)b == null);
            }
            else if ((object)b == null)
            {
                return false;
            }
            else
            {
                // The wrapper pointer holds a pointer to the native composition, so it is
                // dereferenced once before the native value comparison.
                BimCompositionImp* pSrc1 = *((BimCompositionImp**)(a.GetImpObj()));
                BimCompositionImp* pSrc2 = *((BimCompositionImp**)(b.GetImpObj()));
                // Equality is decided natively, by value, not by wrapper identity, so two separate
                // wrappers can compare equal.
                return Module1.zbk(pSrc1, pSrc2);
            }
        }

        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> objects for inequality.
        /// </summary>
        /// <param name="a">The first <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object involved in an inequality test.</param>
        /// <param name="b">The second <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object involved in an inequality test.</param>
        /// <returns><c>true</c> if the first object is not equivalent to the second object. <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BIMComposition a, BIMComposition b)
        {
            // Defined through == so both operators always agree, including the null cases.
            return !(a == b);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the value of this <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> to an instance that returns <c>true</c> when its <c><see cref="Seltevel.Bim.BIMComposition.isNull">isNull</see></c> method is called.
        /// </summary>
        public override unsafe void SetToNull()
        {
            // Nulls the native value while keeping this wrapper valid.
            Module1.zap(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This method is equivalent to performing an "as" cast.
        /// </summary>
        /// <param name="object">Any <c><see cref="Seltevel.Bim.BIMObject">BIMObject</see></c>-derived object.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BIMComposition">BIMComposition</see></c> object representing the <c>object</c> argument if the cast is successful; <c>null</c> otherwise.</returns>
        public static unsafe new BIMComposition Cast(BIMObject @object)
        {
            BIMComposition m_this = null;
            if (@object != null)
            {
                // Returns null when the object is not a composition, which leaves the result null.
                BimCompositionImp* imp = Module1.zas(@object.GetImpObj());
                if (imp != null)
                {
                    m_this = new BIMComposition(imp);
                }
            }
            return m_this;
        }
        #endregion
    }
}
