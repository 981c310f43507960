using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    /// <summary>
    /// Asks for the appearance of the flat pattern made for a solid of the assembly export.
    /// </summary>
    public delegate IUnfoldAppearance GetUnfoldAppearanceHandler(ObjectId id, ObjectId temporaryComponentId, ObjectId originalSolidId, ObjectId temporarySolidId);
}
