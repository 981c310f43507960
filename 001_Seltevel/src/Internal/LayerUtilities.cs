/*
 * Static helpers that return the native regen-pending value and supply a shorter RegenLayers
 * overload. BooleanValue names 0 and 1 as kFalse and kTrue.
 */
using Seltevel.ApplicationServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Internal
{
    public sealed partial class LayerUtilities
    {
        public enum BooleanValue
        {
            kFalse,
            kTrue
        }

        static LayerUtilities()
        {
        }

        public static int RegenPending()
        {
            return Module1.acedRegenPending();
        }

        /// <summary>
        /// Forwards to the three-argument overload with 1 as the last argument.
        /// </summary>
        public static void RegenLayers(ObjectId[] layers, int updatePending)
        {
            RegenLayers(layers, updatePending, 1);
        }
    }
}
