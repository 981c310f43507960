/*
 * Wraps a native object whose settings are write-only, apart from IsNull. Array mode, central
 * point parameter, placement, slot count and four sizes are each sent through one Module1 call,
 * with the status passed to CyvivikInterop.CheckErrStat. With no getters, values set here cannot
 * be read back through this class. The 16-byte native block is made in the constructor and freed
 * in DeleteUnmanagedObject.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.Runtime;
#nullable enable
namespace Seltevel.SheetMetal.Operations
{
    public class TabEdgeCreator : DisposableWrapper
    {
        public unsafe TabEdgeCreator()
            : base((IntPtr)Module1.ConstructTabEdgeCreator((CyvivikTabEdgeCreatorImp*)Module1.@new(16ul)), true)
        {
        }

        public unsafe bool IsNull
        {
            get
            {
                bool result = Module1.adhw(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// Cast to ECurvedTabArrayMode by number: LengthNumber 0, LengthNumberDistance 1,
        /// LengthDistance 2.
        /// </summary>
        public unsafe TabEdgeCreator.CurvedTabArrayMode TabArrayControlMode
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhu(this.GetImpObj(), (CyvivikSmTabEdgeCreator.ECurvedTabArrayMode)value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// The double goes to adhs without any range check on this side.
        /// </summary>
        public unsafe double CentralPointParameter
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhs(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe TabEdgeCreator.Placement TabPlacement
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhq(this.GetImpObj(), (CyvivikSmTabEdgeCreator.ETabPlacement)value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Like TabCreator.SlotNumber, but write-only and sent through adho.
        /// </summary>
        public unsafe int SlotNumber
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adho(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Height
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhm(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Distance
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhk(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Length
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhi(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Clearance
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adhg(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// A null pointer skips both calls; otherwise adhz sees the pointer before Module1.delete
        /// frees its 16 bytes.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikTabEdgeCreatorImp* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.adhz(impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Converts the handle held by DisposableWrapper. GC.KeepAlive follows the read so the
        /// wrapper stays reachable until the pointer is taken.
        /// </summary>
        internal unsafe CyvivikTabEdgeCreatorImp* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive((object)this);
            return (CyvivikTabEdgeCreatorImp*)pointer;
        }

        public enum CurvedTabArrayMode
        {
            LengthNumber,
            LengthNumberDistance,
            LengthDistance,
        }

        /// <summary>
        /// Values SymmetricTabInCenter 0, SymmetricSlotInCenter 1 and NotDefined 2 are cast by
        /// number into ETabPlacement by TabPlacement.
        /// </summary>
        public enum Placement
        {
            SymmetricTabInCenter,
            SymmetricSlotInCenter,
            NotDefined,
        }
    }
}
