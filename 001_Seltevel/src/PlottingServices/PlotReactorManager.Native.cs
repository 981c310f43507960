namespace Seltevel.PlottingServices
{
    public partial class PlotReactorManager
    {
        /// <summary>
        /// Counts one subscription off. When the last one goes, the native reactor is taken off the
        /// global plot reactor manager and released.
        /// </summary>
        unsafe void DecrementHandlerCount()
        {
            if (m_handler == 0)
            {
                return;
            }
            m_handler -= 1;
            if (m_handler == 0 && pPlSRct != null)
            {
                Module1.RemovePlotReactor(Module1.acplPlotReactorMgrPtr(), (AcPlPlotReactor*)pPlSRct);
                Module1.DestructPlotReactorImpl(pPlSRct);
                Module1.delete((void*)pPlSRct, 48UL);
                pPlSRct = (CPlReactorImpl*)0;
            }
        }
    }
}
