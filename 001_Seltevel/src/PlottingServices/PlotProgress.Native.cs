namespace Seltevel.PlottingServices
{
    public partial class PlotProgress
    {
        /// <summary>
        /// The progress object belongs to the plot engine: only the pointer is let go.
        /// </summary>
        unsafe void ReleaseNative()
        {
            p_PltPrg = (AcPlPlotProgress*)0;
        }
    }
}
