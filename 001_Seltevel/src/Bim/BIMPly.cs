using System;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Managed handle over a native ply; the base object owns the native pointer it was constructed
    /// from.
    /// </summary>
    public class BIMPly : BIMObject
    {
        #region Constructors
        /// <summary>
        /// Creates a <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> object from an assigned material, a <c><see cref="Seltevel.Bim.MaterialFunction">MaterialFunction</see></c>, and a thickness.
        /// </summary>
        /// <param name="materialObject">A  <c><see cref="Seltevel.Bim.BIMMaterial">BIMMaterial</see></c> object. Materials are specified using the BIM > Manage menu item.</param>
        /// <param name="function">A <c><see cref="Seltevel.Bim.MaterialFunction">MaterialFunction</see></c> for the ply.</param>
        /// <param name="thickness">The thickness of the ply.</param>
        public unsafe BIMPly(BIMMaterial materialObject, Seltevel.Bim.MaterialFunction function, double thickness) : base(Module1.zdw(materialObject.GetImpObj(), (EMaterialFunction)function, thickness))
        {

        }
        /// <summary>
        /// Creates a copy of a <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> object.
        /// </summary>
        /// <param name="toCopy">A <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> object to copy.</param>
        public unsafe BIMPly(BIMPly toCopy) : base(Module1.zaq(toCopy.GetImpObj()))
        {

        }
        /// <summary>
        /// Creates and returns a null <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> object.
        /// </summary>
        public unsafe BIMPly() : base(Module1.zdw())
        {

        }
        #endregion

        #region Internal methods and properties

        /// <summary>
        /// Hides the base accessor so ply members get a typed pointer without casting at each call
        /// site.
        /// </summary>
        internal unsafe new BimPlyImp* GetImpObj()
        {
            return (BimPlyImp*)base.GetImpObj();
        }

        /// <summary>
        /// Wraps an existing native ply by passing it through the same copy call the copy
        /// constructor uses, so the new wrapper does not share the caller's pointer.
        /// </summary>
        private protected unsafe BIMPly(BimPlyImp* imp) : base(Module1.zaq(imp))
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the value of this <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> to an instance that returns <c>true</c> when its <c><see cref="Seltevel.Bim.BIMPly.isNull">isNull</see></c> method is called.
        /// </summary>
        public override unsafe void SetToNull()
        {
            // Nulls the native value in place; the wrapper itself stays alive and usable, and
            // isNull then reports true.
            Module1.zdv(GetImpObj());
            // Keeps this wrapper reachable until the native call returns, so a finalizer cannot
            // free the pointer mid-call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This method is equivalent to performing an "as" cast.
        /// </summary>
        /// <param name="other">Any <c><see cref="Seltevel.Bim.BIMObject">BIMObject</see></c>-derived object.</param>
        /// <returns>A <c><see cref="Seltevel.Bim.BIMPly">BIMPly</see></c> object representing the <c>other</c> argument if the cast is successful; <c>null</c> otherwise.</returns> 
        public static unsafe new BIMPly Cast(BIMObject other)
        {
            // Stays null when the argument is null or the native lookup finds no ply, matching
            // "as" semantics.
            BIMPly m_this = null;
            if (other != null)
            {
                // The native lookup returns null rather than throwing when the object is not a
                // ply.
                BimPlyImp* imp = Module1.zdx(other.GetImpObj());
                if (imp != null)
                {
                    m_this = new BIMPly(imp);
                }
            }
            return m_this;
        }
        #endregion
    }
}
