/*
 * Holds the DsdData it was created from. DsdData.Dwf3dOptions creates a new one on each read.
 */
namespace Seltevel.PlottingServices
{
    /// <summary>
    /// DWF3D选项
    /// </summary>
    public class Dwf3dOptions
    {
        DsdData m_dsdData;
        internal Dwf3dOptions(DsdData value)
        {
            m_dsdData = value;
        }
    }
}
