/*
 * The half of LayerUtilities that asks the native side to regenerate layers.
 */
using Teigha.DatabaseServices;
using System;

namespace Seltevel.Internal
{
    public sealed partial class LayerUtilities
    {
        /// <summary>
        /// Regenerates the entities on the given layers.
        /// </summary>
        public static void RegenLayers(ObjectId[] layers, int updatePending, int regenType)
        {
            IntPtr[] ids = new IntPtr[layers.Length];
            for (int i = 0; i < layers.Length; i++)
            {
                ids[i] = layers[i].OldIdPtr;
            }
            Module1.acedRegenLayers(ids, updatePending, regenType);
        }
    }
}
