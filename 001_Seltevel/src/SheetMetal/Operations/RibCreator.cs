/*
 * Wraps a native object with two double settings, ProfileRadius and RoundRadius. Each is read and
 * written through its own pair of Module1 calls, and setters pass their status to
 * CyvivikInterop.CheckErrStat. The 16-byte native block is made in the constructor and freed in
 * DeleteUnmanagedObject.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.Runtime;

#nullable enable
namespace Seltevel.SheetMetal.Operations
{
    public class RibCreator : DisposableWrapper
    {
        public unsafe RibCreator()
            : base((IntPtr)Module1.ConstructRibCreator((CyvivikRibCreatorImp*)Module1.@new(16ul)), true)
        {
        }

        public unsafe bool IsNull
        {
            get
            {
                bool result = Module1.adga(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// The value passes through without any check here, so a zero or negative radius reaches
        /// adfy as is.
        /// </summary>
        public unsafe double ProfileRadius
        {
            get
            {
                double result = Module1.adfz(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adfy(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Same pattern as ProfileRadius, using adfx to read and adfw to write.
        /// </summary>
        public unsafe double RoundRadius
        {
            get
            {
                double result = Module1.adfx(this.GetImpObj());
                GC.KeepAlive((object)this);
                return result;
            }
            set
            {
                CyvivikInterop.CheckErrStat((Errors)Module1.adfw(this.GetImpObj(), value));
                GC.KeepAlive((object)this);
            }
        }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikRibCreatorImp* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.adgd(impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Reads the handle held by DisposableWrapper and reinterprets it as the typed pointer that
        /// every member hands to Module1.
        /// </summary>
        internal unsafe CyvivikRibCreatorImp* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive((object)this);
            return (CyvivikRibCreatorImp*)pointer;
        }
    }
}
