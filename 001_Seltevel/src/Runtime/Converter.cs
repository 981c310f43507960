/*
 * Converter cannot be created from outside; these overloads parse angle or distance text with the
 * current angular or distance unit format by forwarding to the two-argument versions.
 */
using System;

namespace Seltevel.Runtime
{
    public sealed partial class Converter
    {
        private Converter()
        {
        }

        public static double StringToAngle(string value)
        {
            return StringToAngle(value, AngularUnitFormat.Current);
        }

        public static double StringToDistance(string value)
        {
            return StringToDistance(value, DistanceUnitFormat.Current);
        }
    }
}
