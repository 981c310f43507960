using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Raised before the assembly export processes a solid.
    /// </summary>
    public delegate ProcessResult OnBeginProcessingHandler(ObjectId id, ObjectId temporaryComponentId, ObjectId originalSolidId, ObjectId temporarySolidId);
}
