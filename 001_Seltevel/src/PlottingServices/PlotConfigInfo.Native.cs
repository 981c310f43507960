using System;

namespace Seltevel.PlottingServices
{
    public sealed partial class PlotConfigInfo
    {
        /// <exclude/>
        static unsafe void* alloc(ulong size)
        {
            return Module1.@new(size);
        }
        /// <exclude/>
        static unsafe void dealloc(void* block)
        {
            Module1.delete(block);
        }
        /// <summary>
        /// Destroys the native configuration info and frees its memory, once.
        /// </summary>
        unsafe void DeleteImpObj()
        {
            if (this.p_AcPlPlotInfo != null)
            {
                Module1.acplPlotConfigInfoDestroy(this.p_AcPlPlotInfo);
                dealloc(this.p_AcPlPlotInfo);
                this.p_AcPlPlotInfo = null;
            }
            GC.KeepAlive(this);
        }
    }
}
