namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Whether a plot is being processed now.
    /// </summary>
    public enum ProcessPlotState
    {
    }
}
