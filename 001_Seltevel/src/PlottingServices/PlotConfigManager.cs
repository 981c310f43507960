/*
 * A sealed class whose only member is a private constructor, so no code outside it can create
 * instances.
 */
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Seltevel.PlottingServices;

namespace Seltevel.PlottingServices
{
    public sealed class PlotConfigManager
    {
        private PlotConfigManager() { }
    }
}
