namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Whether the assembly export treats a solid as sheet metal; cast to and from the native
    /// EAssumeSheetMetal by number. Auto keeps the export's own detection.
    /// </summary>
    public enum AssumeSheetMetalType
    {
        Auto = 0
    }
}
