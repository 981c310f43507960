using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Class that represents a room created as a reaction to creating a room curve.
    /// </summary>
    public partial class BIMRoom : BIMObject
    {
        #region Constructors

        /// <summary>
        /// Constructor takes a reference to a BIMRoom object.
        /// </summary>
        /// <param name="toCopy">A <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object.</param>
        public unsafe BIMRoom(BIMRoom toCopy) : base(Module1.zaq(toCopy.GetImpObj()))
        {

        }
        /// <summary>
        /// Creates and returns a null <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object.
        /// </summary>
        public unsafe BIMRoom() : base(Module1.zfy())
        {

        }

        #endregion

        #region Internal methods and properties
        /// <summary>
        /// Typed accessor hiding the base pointer accessor.
        /// </summary>
        internal unsafe new BimRoomImp* GetImpObj()
        {
            return (BimRoomImp*)base.GetImpObj();
        }

        /// <summary>
        /// Copies the native room rather than adopting the pointer.
        /// </summary>
        private protected unsafe BIMRoom(BimRoomImp* imp) : base(Module1.zaq(imp))
        {

        }

        #endregion

        #region Operators

        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> objects for equality.
        /// </summary>
        /// <param name="a">The first <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object involved in an equality test.</param>
        /// <param name="b">The second <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object involved in an equality test.</param>
        /// <returns><c>true</c> if the first object is equivalent to the second object. <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(BIMRoom a, BIMRoom b)
        {
            // Reference checks through object avoid recursing into this operator.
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
                // Dereferences each wrapper pointer to reach its native room.
                BimRoomImp* pSrc1 = *((BimRoomImp**)(a.GetImpObj()));
                BimRoomImp* pSrc2 = *((BimRoomImp**)(b.GetImpObj()));
                // Native value equality decides the result, not wrapper identity.
                return Module1.zgu(pSrc1, pSrc2);
            }
        }

        /// <summary>
        /// Tests two <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> objects for inequality.
        /// </summary>
        /// <param name="a">The first <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object involved in an inequality test.</param>
        /// <param name="b">The second <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object involved in an inequality test.</param>
        /// <returns><c>true</c> if the first object is not equivalent to the second object. <c>false</c> otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(BIMRoom a, BIMRoom b)
        {
            return !(a == b);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the value of this <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> to an instance that returns <c>true</c> when its <c><see cref="Seltevel.Bim.BIMRoom.isNull">isNull</see></c> method is called.
        /// </summary>
        public override unsafe void SetToNull()
        {
            // Nulls the native room in place while keeping the wrapper.
            Module1.zfx(GetImpObj());
            GC.KeepAlive(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Renames this <c><see cref="Seltevel.Bim.BIMRoom">BIMRoom</see></c> object.
        /// </summary>
        public override string Name
        {
            // Only a setter is overridden here; it forwards every rename to the base Name.
            set
            {
                base.Name = value;
            }
        }

        /// <summary>
        /// Its getter reads Name, so Name and RoomName always refer to the same value.
        /// </summary>
        public string RoomName
        {
            get
            {
                return Name;
            }
        }

        #endregion
    }
}
