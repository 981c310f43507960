namespace Seltevel.Bim
{
    /// <summary>
    /// The kind of hatch a <c><see cref="Seltevel.Bim.HatchPatternMgd">HatchPatternMgd</see></c> describes.
    /// </summary>
    public enum HatchType
    {
        HatchNone,
        HatchLine,
        HatchPattern,
        HatchPredefined,
    }
}
