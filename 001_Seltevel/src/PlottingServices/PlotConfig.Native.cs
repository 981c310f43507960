namespace Seltevel.PlottingServices
{
    public sealed partial class PlotConfig
    {
        /// <summary>
        /// The configuration belongs to the plot info it was read from: only the pointer is let go.
        /// </summary>
        unsafe void ReleaseNative()
        {
            p_AcPlConf = (AcPlPlotConfig*)0;
        }
    }
}
