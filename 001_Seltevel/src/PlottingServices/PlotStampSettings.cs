/*
 * Static accessors for plot stamp settings. Each method calls one Module1 function and returns its
 * result unchanged: whether the stamp is included, its font size and its paper units.
 */
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using static Module1;

namespace Seltevel.PlottingServices
{
    public sealed class PlotStampSettings
    {
        /// <summary>
        /// 包含图章
        /// </summary>
        public static bool IncludePlotStamp()
        {
            return acplPlotStampSettingsIncludePlotStamp();
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        public static double FontSize()
        {
            return acplPlotStampSettingsFontSize();
        }
        /// <summary>
        /// 单位
        /// </summary>
        public static PlotPaperUnit Units()
        {
            return acplPlotStampSettingsUnits();
        }
    }
}
