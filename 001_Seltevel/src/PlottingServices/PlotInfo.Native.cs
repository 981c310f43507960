namespace Seltevel.PlottingServices
{
    public partial class PlotInfo
    {
        /// <summary>
        /// Destroys the native plot info and frees its memory, once.
        /// </summary>
        unsafe void ReleaseNative()
        {
            if (p_AcPlPlotInfo != null)
            {
                Module1.DestructPlotInfo(p_AcPlPlotInfo);
                Module1.DeletePlotObject(p_AcPlPlotInfo);
                p_AcPlPlotInfo = (AcPlPlotInfo*)0;
            }
        }
    }
}
