/*
 * Owns a 4-byte native record for the end of a preview plot through a raw pointer. Status reads
 * those four bytes as an unsigned value and casts it to PreviewEndPlotStatus. Dispose(true) frees
 * the record with delete, passing the same 4-byte size, and Dispose() then suppresses
 * finalization.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;
using static Module1;

namespace Seltevel.PlottingServices
{
    public sealed class PreviewEndPlotInfo : IDisposable
    {
        /// <exclude/>
        unsafe ACPL_PREVIEWENDPLOT* p_PltPrv;
        /// <summary>
        /// Adopts the pointer without copying. Disposal later deletes it with a 4-byte size, so the
        /// record must come from a matching allocation.
        /// </summary>
        internal unsafe PreviewEndPlotInfo(ACPL_PREVIEWENDPLOT* p_PltPrw)
        {
            this.p_PltPrv = p_PltPrw;
        }
        /// <exclude/>
        internal unsafe ACPL_PREVIEWENDPLOT* GetImpObj()
        {
            return p_PltPrv;
        }
        private unsafe void DeleteImpObj()
        {
            delete((void*)this.p_PltPrv, 4uL);
            GC.KeepAlive(this);
        }
        /// <exclude/>
        public unsafe PreviewEndPlotStatus Status 
        {
            get
            {
                return (PreviewEndPlotStatus)(*(uint*)this.p_PltPrv);
            }
        }
        /// <exclude/>
        protected unsafe void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                delete((void*)this.p_PltPrv, 4uL);
                GC.KeepAlive(this);
            }
        }
        /// <exclude/>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
