/*
 * Owns a 16-byte native object that the constructor allocates and constructs. IsNull queries it
 * through Module1.adoc, and DeleteUnmanagedObject runs Module1.adof and frees the block with the
 * same size.
 */
namespace Seltevel.SheetMetal.Operations
{
    using System;
    using System.Runtime.InteropServices;
    using Teigha.Runtime;

    public class SideSelection : DisposableWrapper
    {
        public unsafe SideSelection()
            : base((IntPtr)Module1.ConstructSideSelection((CyvivikSideSelectionImp*)Module1.@new(16ul)), true)
        {
        }

        public unsafe bool IsNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.adoc((CyvivikSmSideSelection*)GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The null check makes deletion do nothing when the wrapper holds no pointer. GC.KeepAlive
        /// keeps the wrapper reachable until the native calls finish.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikSideSelectionImp* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.adof((CyvivikSmSideSelection*)impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive(this);
        }

        internal unsafe CyvivikSideSelectionImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* value = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (CyvivikSideSelectionImp*)value;
        }
    }
}
