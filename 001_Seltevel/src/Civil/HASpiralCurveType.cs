/*
 * Numeric codes 0 and 1 for the in-curve and out-curve spiral kinds.
 */
#pragma warning disable 1591

namespace Seltevel.Civil
{
    public enum HASpiralCurveType
    {
        InCurve = 0,
        OutCurve = 1
    }
}
#pragma warning restore 1591
