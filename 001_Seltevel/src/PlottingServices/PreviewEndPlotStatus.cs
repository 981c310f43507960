namespace Seltevel.PlottingServices
{
    /// <summary>
    /// How a plot preview ended.
    /// </summary>
    public enum PreviewEndPlotStatus
    {
    }
}
