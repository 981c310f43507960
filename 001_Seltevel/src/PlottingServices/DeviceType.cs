namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Kind of the device that a plot configuration describes.
    /// </summary>
    public enum DeviceType
    {
        Uninitialized = 0
    }
}
