/*
 * Numeric codes 0 and 1 for the clothoid and cubic-parabola spiral definitions.
 */
#pragma warning disable 1591

namespace Seltevel.Civil
{
    public enum HASpiralDefinitionType
    {
        Clothoid = 0,
        CubicParabola = 1
    }
}
#pragma warning restore 1591
