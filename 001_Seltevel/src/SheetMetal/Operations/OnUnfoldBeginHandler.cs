using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Raised before the assembly export unfolds a solid.
    /// </summary>
    public delegate ProcessResult OnUnfoldBeginHandler(ObjectId id, ObjectId temporaryComponentId, ObjectId originalSolidId, ObjectId temporarySolidId);
}
