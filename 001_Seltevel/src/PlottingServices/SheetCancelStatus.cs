namespace Seltevel.PlottingServices
{
    /// <summary>
    /// How a plotted page ended.
    /// </summary>
    public enum SheetCancelStatus
    {
    }
}
