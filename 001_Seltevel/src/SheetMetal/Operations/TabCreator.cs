/*
 * Wraps a native object whose tab settings are all readable and writable: three enum choices, a
 * slot count and six double sizes. Each getter reads through its own Module1 call, and each setter
 * sends the cast status of another call to CyvivikInterop.CheckErrStat. Every call takes the typed
 * pointer from GetImpObj, and GC.KeepAlive afterwards keeps the wrapper reachable until that call
 * returns.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.Runtime;

#nullable enable
namespace Seltevel.SheetMetal.Operations
{
    public class TabCreator : DisposableWrapper
    {
        /// <summary>
        /// Allocates 16 bytes with Module1.@new and lets ConstructTabCreator set them up;
        /// DeleteUnmanagedObject hands the same 16 bytes back.
        /// </summary>
        public unsafe TabCreator()
            : base((IntPtr)Module1.ConstructTabCreator((CyvivikTabCreatorImp*)Module1.@new(16ul)), true)
        {
        }

        public unsafe bool IsNull
        {
            get
            {
                bool result = Module1.adhc(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// Tab is cast to ETabType by number, so Single goes out as 0 and Array as 1; the getter
        /// casts back the same way.
        /// </summary>
        public unsafe TabCreator.Tab TabType
        {
            get
            {
                CyvivikSmTabCreator.ETabType result = Module1.adhb(this.GetImpObj());
                GC.KeepAlive((object)this);
                return (TabCreator.Tab)result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adha(this.GetImpObj(), (CyvivikSmTabCreator.ETabType)value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// A native value cast back lands on Overlapping by number: 0 NoOverlap, 1 Full, 2
        /// FirstSidedPartial, 3 SecondSidedPartial.
        /// </summary>
        public unsafe TabCreator.Overlapping TabOverlappingType
        {
            get
            {
                CyvivikSmTabCreator.ETabOverlappingType result = Module1.adgz(this.GetImpObj());
                GC.KeepAlive((object)this);
                return (TabCreator.Overlapping)result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgy(this.GetImpObj(), (CyvivikSmTabCreator.ETabOverlappingType)value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Because the cast is by number, Placement.NotDefined is sent as 2.
        /// </summary>
        public unsafe TabCreator.Placement TabPlacement
        {
            get
            {
                CyvivikSmTabCreator.ETabPlacement result = Module1.adgx(this.GetImpObj());
                GC.KeepAlive((object)this);
                return (TabCreator.Placement)result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgw(this.GetImpObj(), (CyvivikSmTabCreator.ETabPlacement)value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// The int is passed and read without a check here, so zero or negative counts reach adgs
        /// unchanged.
        /// </summary>
        public unsafe int SlotNumber
        {
            get
            {
                int result = Module1.adgt(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgs(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Height, Distance, Length, Clearance, FilletRadius and ChamferDistance follow one
        /// pattern. Each passes a double through unchanged and leaves any limit to the native
        /// call's status.
        /// </summary>
        public unsafe double Height
        {
            get
            {
                double result = Module1.adgr(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgq(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Distance
        {
            get
            {
                double result = Module1.adgp(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgo(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Length
        {
            get
            {
                double result = Module1.adgn(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgm(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Clearance
        {
            get
            {
                double result = Module1.adgl(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgk(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double FilletRadius
        {
            get
            {
                double result = Module1.adgj(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgi(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double ChamferDistance
        {
            get
            {
                double result = Module1.adgh(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adgg(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// With a null pointer nothing is called. Otherwise adhf gets the pointer first, then
        /// Module1.delete releases the 16-byte block.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikTabCreatorImp* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.adhf(impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Converts the stored IntPtr to a typed pointer; it neither checks for null nor calls
        /// native code.
        /// </summary>
        internal unsafe CyvivikTabCreatorImp* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive((object)this);
            return (CyvivikTabCreatorImp*)pointer;
        }

        /// <summary>
        /// Implicit values are Single 0 and Array 1, the numbers TabType casts.
        /// </summary>
        public enum Tab
        {
            Single,
            Array,
        }

        public enum Overlapping
        {
            NoOverlap,
            Full,
            FirstSidedPartial,
            SecondSidedPartial,
        }

        /// <summary>
        /// Same member names and values as TabEdgeCreator.Placement, but a separate type, so a
        /// value from one needs an explicit cast to serve as the other.
        /// </summary>
        public enum Placement
        {
            SymmetricTabInCenter,
            SymmetricSlotInCenter,
            NotDefined,
        }
    }
}
