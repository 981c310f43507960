/*
 * Owns and configures a native export object. The constructor allocates and constructs a 16-byte
 * native block. Write-only properties push the entity ids, output file version, report path style
 * and solid-type mask into it, and AttachReactor links an AssemblyExportReactor by its native
 * pointer. Each setter and AttachReactor pass the native status to CheckErrStat.
 * DeleteUnmanagedObject frees the block when the wrapper releases it.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Seltevel.ApplicationServices;

namespace Seltevel.SheetMetal.Operations
{
    public class AssemblyExport : DisposableWrapper
    {
        /// <summary>
        /// Autodelete is true, so this wrapper owns the 16-byte block allocated here and releases
        /// it in DeleteUnmanagedObject, which frees the same size.
        /// </summary>
        public unsafe AssemblyExport()
            : base((IntPtr)Module1.ConstructAssemblyExport((CyvivikAssemblyExportImp*)Module1.@new(16ul)), true)
        {
        }

        [Flags]
        public enum SolidTypes
        {
            None = 0,
            NonSheetMetalSolids = 1,
            StandardPartComponentSolids = 2,
            HollowLinearSolids = 4,
            HollowCircularTubeLinearSolids = 8,
            /// <summary>
            /// All sets the four low bits (1|2|4|8 = 15), and Default is
            /// NonSheetMetalSolids|StandardPartComponentSolids, 1|2 = 3.
            /// </summary>
            All = 0xF,
            Default = 3
        }

        /// <summary>
        /// RelativePaths is 0 and AbsolutePaths is 1. ReportPathType hands the value to the native
        /// enum by number.
        /// </summary>
        public enum ReportPathKind
        {
            RelativePaths,
            AbsolutePaths
        }

        /// <summary>
        /// Passes the reactor's native pointer, not the managed wrapper, to Module1.adnw.
        /// </summary>
        public unsafe void AttachReactor(AssemblyExportReactor pAssemblyExportReactor)
        {
            Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adnw((CyvivikSmAssemblyExport*)GetImpObj(), (CyvivikSmAssemblyExportReactor*)pAssemblyExportReactor.GetImpObj()));
            // Keeps this wrapper reachable until the native call returns, so it cannot be
            // collected while its pointer is in use; every native call here is followed by the
            // same step.
            GC.KeepAlive(this);
        }

        public unsafe bool IsNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.adnv((CyvivikSmAssemblyExport*)GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Write-only: the ids are converted with ToAcDbObjectIdArray and cannot be read back.
        /// </summary>
        public unsafe ObjectIdCollection Entities
        {
            set
            {
                Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adnu((CyvivikSmAssemblyExport*)GetImpObj(), Module1.ToAcDbObjectIdArray(value)));
                GC.KeepAlive(this);
            }
        }

        public unsafe DocumentSaveFormat OutputFileVersion
        {
            set
            {
                Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adnq((CyvivikSmAssemblyExport*)GetImpObj(), (AcApDocument.SaveFormat)value));
                GC.KeepAlive(this);
            }
        }

        public unsafe ReportPathKind ReportPathType
        {
            set
            {
                Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adno((CyvivikSmAssemblyExport*)GetImpObj(), (CyvivikSmAssemblyExport.EReportPathType)value));
                GC.KeepAlive(this);
            }
        }

        public unsafe SolidTypes SolidTypesInReport
        {
            set
            {
                Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adnm((CyvivikSmAssemblyExport*)GetImpObj(), (int)value));
                GC.KeepAlive(this);
            }
        }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikAssemblyExportImp* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.adnz((CyvivikSmAssemblyExport*)impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive(this);
        }

        internal unsafe CyvivikAssemblyExportImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* value = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (CyvivikAssemblyExportImp*)value;
        }
    }
}
