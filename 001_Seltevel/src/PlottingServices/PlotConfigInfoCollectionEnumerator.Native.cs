namespace Seltevel.PlottingServices
{
    partial class PlotConfigInfoCollectionEnumerator
    {
        /// <exclude/>
        PlotConfigInfoCollection m_Col;
    }
}
