using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Asks for the path of the bend table to use for a solid of the assembly export.
    /// </summary>
    public delegate string GetBendTablePathHandler(ObjectId id, ObjectId temporaryComponentId, ObjectId originalSolidId, ObjectId temporarySolidId);
}
