/*
 * A class that cannot be instantiated, whose static ProcessPlotState calls acplProcessPlotState on
 * each read and casts the result to the managed enum.
 */
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using static Module1;

namespace Seltevel.PlottingServices
{
    public sealed class PlotFactory
    {
        private PlotFactory() { }

        public static ProcessPlotState ProcessPlotState
        {
            get
            {
                return (ProcessPlotState)acplProcessPlotState();
            }
        }
    }
}
