/*
 * Numeric codes 0 and 1 for counter-clockwise and clockwise arc directions.
 */
#pragma warning disable 1591

namespace Seltevel.Civil
{
    public enum HorizontalArcDirection
    {
        CounterClockwise = 0,
        Clockwise = 1
    }
}
#pragma warning restore 1591
