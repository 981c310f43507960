namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// What the assembly export does with a solid; cast to the native EProcessResult by number.
    /// </summary>
    public enum ProcessResult
    {
        ProcessSolid = 0
    }
}
