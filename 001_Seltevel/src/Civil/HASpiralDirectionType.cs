/*
 * Numeric codes 0 and 1 for right-hand and left-hand spiral directions.
 */
#pragma warning disable 1591

namespace Seltevel.Civil
{
    public enum HASpiralDirectionType
    {
        DirectionRight = 0,
        DirectionLeft = 1
    }
}
#pragma warning restore 1591
