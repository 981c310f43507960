using System;

namespace Seltevel.PlottingServices
{
    public sealed partial class PlotInfoValidator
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
        /// Destroys the native validator and frees its memory, once.
        /// </summary>
        unsafe void DeleteImpObj()
        {
            if (this.p_PltInfoVal != null)
            {
                Module1.acplPlotInfoValidatorDestroy(this.p_PltInfoVal);
                dealloc(this.p_PltInfoVal);
                this.p_PltInfoVal = null;
            }
            GC.KeepAlive(this);
        }
    }
}
