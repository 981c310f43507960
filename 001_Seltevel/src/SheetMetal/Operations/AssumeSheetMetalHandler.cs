using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Asks whether a solid of the assembly export is to be taken as sheet metal; autoAssumeResult
    /// is what the export detected by itself.
    /// </summary>
    public delegate AssumeSheetMetalType AssumeSheetMetalHandler(ObjectId id, ObjectId temporaryComponentId, ObjectId originalSolidId, ObjectId temporarySolidId, AssumeSheetMetalType autoAssumeResult);
}
