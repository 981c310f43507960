using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Raised before the assembly export converts a solid to sheet metal.
    /// </summary>
    public delegate ProcessResult OnConvertBeginHandler(ObjectId id, ObjectId temporaryComponentId, ObjectId originalSolidId, ObjectId temporarySolidId);
}
