namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Kind of sheets that a DSD data set publishes.
    /// </summary>
    public enum SheetType
    {
    }
}
