namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Cyvivik Plot type i.e plot, publish or page setup
    /// </summary>
    public enum CYVIVIK_PlotType
    {
    }
}
