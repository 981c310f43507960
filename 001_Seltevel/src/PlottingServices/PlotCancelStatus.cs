namespace Seltevel.PlottingServices
{
    /// <summary>
    /// How a plot or a plot document ended.
    /// </summary>
    public enum PlotCancelStatus
    {
    }
}
