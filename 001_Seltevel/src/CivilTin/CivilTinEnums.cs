namespace Seltevel.CivilTin;

/// <summary>
/// Boundary type of a TIN surface.
/// </summary>
public enum TinBoundaryType
{
    /// <summary>
    /// The numeric values must stay as they are, because the members are passed to and from the
    /// native engine.
    /// </summary>
    TinShow = 0,
    TinHide = 1,
    TinOuter = 2,
}

/// <summary>
/// Breakline type of a TIN surface.
/// </summary>
public enum TinBreaklineType
{
    TinBreaklineNomal = 0,
    TinNonDestructive = 1,
}

/// <summary>
/// Constraint type of a TIN surface.
/// </summary>
public enum TinConstraintType
{
    TinBreakline = 0,
    TinBoundary = 1,
    TinWall = 2,
}

/// <summary>
/// Calculation method of a grading.
/// </summary>
public enum TinGradingCalculationMethod
{
    GradingAccurate = 0,
    GradingFast = 1,
}

/// <summary>
/// Side of a grading.
/// </summary>
public enum TinGradingSide
{
    /// <summary>
    /// GradingSideNone is -1, so it cannot be mistaken for Left (0).
    /// </summary>
    GradingSideNone = -1,
    GradingSideLeft = 0,
    GradingSideRight = 1,
}

/// <summary>
/// Status of a grading.
/// </summary>
public enum TinGradingStatus
{
    /// <summary>
    /// These values are bit flags, except that GradingNoStatus is 0. CheckCivilStatus converts
    /// ETinGradingStatus to this type by value, so the numbers must match the native status codes.
    /// </summary>
    GradingNoStatus = 0,
    GradingOk = 1,
    GradingUpdateNeeded = 2,
    GradingIncorrectInputData = 4,
    GradingSurfaceMissing = 8,
    GradingRuleMissing = 16,
    GradingInputDataOutsideSurface = 32,
    GradingGradingOutsideSurface = 64,
    GradingOffsetFailed = 128,
    GradingMultipleOffsetResult = 256,
    GradingZeroGrading = 512,
    GradingUnknownError = 1024,
    GradingInputDataMissing = 2048,
    GradingInvalidInput = 4096,
}

/// <summary>
/// Type of a grading.
/// </summary>
public enum TinGradingType
{
    GradingTypeNone = -1,
    GradingTypeSurface = 0,
    GradingTypeOffset = 1,
}

/// <summary>
/// Visual style of a grading.
/// </summary>
public enum TinGradingVisualStyle
{
    /// <summary>
    /// These are flags, so styles can be combined. For example, Surface | Rays is 3.
    /// </summary>
    GradingDrawNothing = 0,
    GradingDrawSurface = 1,
    GradingDrawRays = 2,
    GradingDrawDaylight = 4,
}

/// <summary>
/// Elevation used at intersections.
/// </summary>
public enum TinIntersectionElevation
{
    TinNotAllowed = 0,
    TinElevationMin = 1,
    TinElevationMax = 2,
    TinElevationMid = 3,
}

/// <summary>
/// Slope format.
/// </summary>
public enum TinSlopeFormat
{
    /// <summary>
    /// SlopeNoFormat is -1. ConvertSlopeToRad and ConvertRadToSlope return the input value
    /// unchanged for this format.
    /// </summary>
    SlopeNoFormat = -1,
    SlopeRiseRun = 0,
    SlopeDegrees = 1,
    SlopePercent = 2,
    SlopeRadians = 3,
}

/// <summary>
/// Intersection type of a TIN surface.
/// </summary>
public enum TinSurfaceIntersectType
{
    TinSurfaceFirstOnly = 0,
    TinSurfaceAll = 1,
}

/// <summary>
/// Mesh type of a TIN surface.
/// </summary>
public enum TinSurfaceMeshType
{
    TinSurfaceMeshSurface = 0,
    TinSurfaceMeshElevation = 1,
    TinSurfaceMeshDepth = 2,
}

/// <summary>
/// Display style of a TIN surface.
/// </summary>
public enum TinSurfaceStyle
{
    /// <summary>
    /// These are flags. For example, Points | Triangles | Contours is 14.
    /// </summary>
    TinStyleNone = 0,
    TinStyleBoundaryLine = 1,
    TinStylePoints = 2,
    TinStyleTriangles = 4,
    TinStyleContours = 8,
    TinStyleElevationTooltip = 16,
}

/// <summary>
/// Type of a TIN volume surface.
/// </summary>
public enum TinVolumeSurfaceType
{
    TinVolumeBaseComparison = 0,
    TinVolumeToElevation = 1,
    TinVolumeToDepth = 2,
}

/// <summary>
/// Side of a TIN wall.
/// </summary>
public enum TinWallSide
{
    TinWallLeft = 0,
    TinWallRight = 1,
}

/// <summary>
/// Type of a TIN wall.
/// </summary>
public enum TinWallType
{
    TinWallNomal = 0,
    TinWallProjected = 1,
}
