/*
 * Wraps a native object with one flag property, MergeLofts, and one setter method for a
 * volume-ratio threshold. The constructor creates a 16-byte native block and DeleteUnmanagedObject
 * frees it.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.Runtime;

#nullable enable
namespace Seltevel.SheetMetal.Operations
{
    public class Repair : DisposableWrapper
    {
        public unsafe Repair()
            : base((IntPtr)Module1.ConstructRepair((CyvivikRepairImp*)Module1.@new(16ul)), true)
        {
        }

        /// <summary>
        /// Passes the threshold unchanged to adfp. The method returns nothing; its only output is
        /// the cast status handed to CheckErrStat.
        /// </summary>
        public unsafe void SetBuildLeftOutBodies(double bodyVolumeRatioThreshold)
        {
            CyvivikInterop.CheckErrStat((Errors)Module1.adfp(this.GetImpObj(), bodyVolumeRatioThreshold));
            GC.KeepAlive((object)this);
        }

        public unsafe bool IsNull
        {
            get
            {
                bool result = Module1.adfo(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// The getter and setter use separate native calls, adfn and adfm, so a value set here is
        /// read back through adfn.
        /// </summary>
        public unsafe bool MergeLofts
        {
            get
            {
                bool result = Module1.adfn(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adfm(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// A null pointer means nothing is released; otherwise adft runs before the 16-byte block
        /// is deleted.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikRepairImp* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.adft(impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive((object)this);
        }

        internal unsafe CyvivikRepairImp* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive((object)this);
            return (CyvivikRepairImp*)pointer;
        }
    }
}
