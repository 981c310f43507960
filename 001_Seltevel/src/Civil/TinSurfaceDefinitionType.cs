/*
 * Surface definition kinds numbered implicitly from 0 (None) upward in declaration order, 0
 * through 41, so inserting or reordering a member renumbers every member after it, and any stored
 * numeric value would then name a different kind.
 */
namespace Seltevel.Civil
{
  public enum TinSurfaceDefinitionType
  {
    None,
    Transform,
    AddPoint,
    AddPoints,
    DeletePoint,
    DeletePoints,
    SwapEdge,
    MovePoint,
    MovePoints,
    AddBreaklines,
    AddBoundaries,
    AddWalls,
    Volume,
    Merge,
    DeleteEdge,
    DeleteEdges,
    AddLine,
    AddLines,
    ModifyPointElevation,
    ModifyPointsElevation,
    ModifyPointsElevations,
    CreateFromFaces,
    AddDrawingObjects,
    CreateSnapshot,
    RiseLower,
    LandXML,
    AddPointFiles,
    AddPointGroups,
    AddPointClouds,
    GroupDefinitions,
    Deform,
    Smoothen,
    CreateMerged,
    IFC,
    CreateTypedSnapshot,
    CreateFromCorridor,
    CreateFromC3D,
    RemoveOuterEdges,
    CreateFromContours,
    MinimizeFlatAreas,
    TrianglesVisibility,
    RemoveBelowAboveElevation
	}
}
