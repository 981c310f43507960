/*
 * Drives a native object from managed code. The constructor builds a 16-byte native block.
 * Write-only properties push hem type, length, offsets, taper angles and bend radius into it, and
 * each setter's status goes to CyvivikInterop.CheckErrStat. ApplyResult and ApplyFeatures hand it
 * a Solid3d as a native solid pointer, and ComputeMaximalAngle reads a double back. Every member
 * gets its pointer from GetImpObj and ends with GC.KeepAlive, so the wrapper stays reachable until
 * the native call has returned.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.DatabaseServices;
using Teigha.Runtime;
#nullable enable
namespace Seltevel.SheetMetal.Operations
{
    public partial class HemCreator : DisposableWrapper
    {
        /// <summary>
        /// Module1.@new reserves 16 bytes and ConstructHemCreator sets them up.
        /// DeleteUnmanagedObject gives the same size 16 to Module1.delete, so the two numbers must
        /// change together.
        /// </summary>
        public unsafe HemCreator()
            : base((IntPtr)Module1.ConstructHemCreator((CyvivikHemCreatorImp*)Module1.@new(16ul)), true)
        {
        }

        /// <summary>
        /// Module1.ToAcDb3dSolid converts the Solid3d before the call. The status from adiu is cast
        /// to Errors and passed to CheckErrStat, so nothing is returned to the caller.
        /// </summary>
        public unsafe void ApplyResult(Solid3d solid)
        {
            CyvivikHemCreatorImp* impObj = this.GetImpObj();
            AcDb3dSolid* impObj1 = Module1.ToAcDb3dSolid(solid);
            CyvivikInterop.CheckErrStat((Errors)Module1.adiu(impObj, impObj1));
            GC.KeepAlive((object)this);
        }

        public unsafe void ApplyFeatures(Solid3d solid)
        {
            CyvivikHemCreatorImp* impObj = this.GetImpObj();
            AcDb3dSolid* impObj1 = Module1.ToAcDb3dSolid(solid);
            CyvivikInterop.CheckErrStat((Errors)Module1.adit(impObj, impObj1));
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Passes a height of 0.0, so ComputeMaximalAngle(2.0, 1.0) is the same call as
        /// ComputeMaximalAngle(2.0, 1.0, 0.0).
        /// </summary>
        public double ComputeMaximalAngle(double bendRadius, double sheetThickness) => this.ComputeMaximalAngle(bendRadius, sheetThickness, 0.0);

        public unsafe double ComputeMaximalAngle(double bendRadius, double sheetThickness, double height)
        {
            double result = Module1.adir(this.GetImpObj(), bendRadius, sheetThickness, height);
            GC.KeepAlive((object)this);
            return result;
        }

        public unsafe bool IsNull
        {
            get
            {
                bool result = Module1.adiq(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// Write-only. The HemKind value is cast to the native EHemType by number, so ClosedHem
        /// goes across as 1 and Round as 4; reordering HemKind changes what is sent.
        /// </summary>
        public unsafe HemCreator.HemKind HemType
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adin(this.GetImpObj(), (CyvivikSmHemCreator.EHemType)value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double Length
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adik(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double LeftRelOffset
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adii(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double RightRelOffset
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adig(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double LeftTaperAngle
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adie(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double RightTaperAngle
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adic(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        public unsafe double BendRadius
        {
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adia(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// A null pointer skips both native calls. Otherwise adix gets the pointer before
        /// Module1.delete releases the 16-byte block, so it never receives a pointer to freed
        /// memory.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikHemCreatorImp* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.adix(impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive((object)this);
        }

        internal unsafe CyvivikHemCreatorImp* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive((object)this);
            return (CyvivikHemCreatorImp*)pointer;
        }

        public enum HemKind
        {
            UndefinedHem,
            ClosedHem,
            OpenHem,
            TearDrop,
            Round,
        }
    }
}
