namespace Seltevel.PlottingServices
{
    public partial class PlotPageInfo
    {
        /// <summary>
        /// Destroys the native page info and frees its memory, once.
        /// </summary>
        unsafe void ReleaseNative()
        {
            if (p_PltPagInfo != null)
            {
                Module1.DestructPlotPageInfo(p_PltPagInfo);
                Module1.DeletePlotObject(p_PltPagInfo);
                p_PltPagInfo = (AcPlPlotPageInfo*)0;
            }
        }
    }
}
