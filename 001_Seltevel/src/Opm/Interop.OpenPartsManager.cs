using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using Seltevel.Internal;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Seltevel.Opm
{
	/// <summary>
	/// An enum containing the error codes that can be returned by OPM API.
	/// </summary>
	public enum OpmResult: int
	{
		/// <summary>
		/// Only NoError is 0. The rest count up implicitly, so new codes belong before UnknownError
		/// or at the end, never in the middle.
		/// </summary>
		NoError = 0,		// Operation executed without errors
		EmptyProperties,	// No properties were registered during the registration call
		NullPointer,		// Null or invalid pointer supplied as a parameter
		CategoryNotSpecified, //Category id not specified for a dynamic property
		EmptyPropertyName,		// Empty property name
		WrongObjectClass, // The object class is unknown
		DuplicatePropertyName, // Two properties have the same name
		DuplicatePropertyId, // Two properties have the same id
		DuplicateObjectClass, // Two object classes have the same name
		DuplicateRegistration, // RegisterProperties was called twice for the same object class
		PropertyIdNotFound, // The specified int value is not defined in the NativePropertyId enum
		/// <summary>
		/// Ids at or below the native range collide with built-in property ids.
		/// </summary>
		PropertyIdOutOfRange, // Dynamic properties must be assigned an integer id greater than NativePropertyId::LastNativeProperty
		BuiltInCategoryNotFound, // The specified IDs are not defined in NativeCategoryId enum
		BuiltInCategoryNotAllowed, // Dynamic properties id limited to user-defined categories
		MismatchingArrays, // An array of incorrect length is passed to a function
		/// <summary>
		/// This is the code seen when an exception cannot cross into native code.
		/// </summary>
		UnknownError // Unknown error code. Usually the result of an exception thrown by the OPM implementation when an exception tries to cross a native/managed boundary
	}

	/// <summary>
	/// Defines the intended use of a custom SelteVel Property. 
	/// </summary>
	public enum NativePropertyId : int
	{
		/// <summary>
		/// -1 marks an invalid id, and 0 marks a custom id. The built-in ids start at 1 with
		/// ActionName.
		/// </summary>
		EmptyProperty = -1,		// Invalid property id
		None = 0,				// Custom id
		/// <summary>
		/// Every value from here on is implicit, one more than the previous member, so inserting or
		/// reordering a member shifts every id after it and breaks any stored or native id.
		/// </summary>
		ActionName,
		ActionType,
		AdjustBgColors,
		AlignmentAngle,
		AlignmentType,
		AltEnabled,
		Altitude,
		AltPrecision,
		AltPrefix,
		AltRound,
		AltScaleFactor,
		AltSuffix,
		AltSuppressLeadingZeros,
		AltSuppressTrailingZeros,
		AltSuppressZeroFeet,
		AltSuppressZeroInches,
		AltTolerancePrecision,
		AltToleranceSuppressLeadingZeros,
		AltToleranceSuppressTrailingZeros,
		AltToleranceSuppressZeroFeet,
		AltToleranceSuppressZeroInches,
		AltUnits,
		AltZeroFactor,
		AltZeroSuffix,
		AlwaysOnTop,
		Angle,
		AngleDescription,
		AngleInc,
		AngleList,
		AngleName,
		AngleMax,
		AngleMin,
		AngleType,
		AnnoMatchOrientation,
		AnnoModelDefinedHeight,
		AnnoModelDefinedWidth,
		AnnoModelTextHeight,
		AnnoPaperDefinedHeight,
		AnnoPaperDefinedWidth,
		AnnoPaperTextHeight,
		AnnotationScale,
		Annotative,
		AnnotativeScale,
		ArcCircleSmoothing,
		ArcLength,
		ArcLengthSymbol,
		ArcOffset,
		Area,
		ArrayAlignItems,
		ArrayAngleBetweenItems,
		ArrayBase,
		ArrayColumns,
		ArrayColumnSpacing,
		ArrayDirection,
		ArrayEndOffset,
		ArrayIncludedAxisAngle,
		ArrayItemOffset,
		ArrayItemRotation,
		ArrayItems,
		ArrayItemScale,
		ArrayItemSpacing,
		ArrayFillAngle,
		ArrayFillEntirePath,
		ArrayLevels,
		ArrayLevelSpacing,
		ArrayMethod,
		ArrayPathLength,
		ArrayPolarItems,
		ArrayRadius,
		ArrayRowElevationInc,
		ArrayRows,
		ArrayRowSpacing,
		ArrayRotateItems,
		ArrayStartOffset,
		Arrow,
		Arrow1,
		Arrow2,
		ArrowHeads,
		ArrowSize,
		Associative,
		AssociativeHatch,
		AttachmentType,
		AttenuationType,
		Attributes,
		Azimuth,
		Background,
		Backgrounds,
		BackgroundMask,
		BackgroundColor,
		BackgroundHiddenLine,
		BackgroundLayer,
		BackgroundLinetype,
		BackgroundLinetypeScale,
		BackgroundLineweight,
		BackgroundPlotStyle,
		BackgroundTransparency, /// BackgroundTransparency
		BackgroundVisibility, /// BackgroundVisibility
		BackPlane,
		Backward,
		BaseAngle,
		BasedOn,
		BaseLocation,
		BaseOffsetX,
		BaseOffsetY,
		Basepoint,
		BaseRadius,
		BaseStateName,
		BaseX,
		BaseY,
		Bitmap,
		BlockConnectionType,
		BlockScale,
		BlockScaleUniformly,
		BlockType,
		BlockUnits,
		BottomAttachment,
		BottomExtension,
		BottomPlane,
		BoundaryColor,
		BoundaryDivisionLines,
		BoundaryLayer,
		BoundaryLinetype,
		BoundaryLinetypeScale,
		BoundaryPlotStyle,
		BoundaryLineweight,
		BoundaryVisibility,
		Brightness,
		Bulge,
		Camera,
		Category,
		CellWidth,
		CellHeight,
		CellVerticalMargin,
		CellHorizontalMargin,
		CellContentType,
		CellContentLayout,
		CellContentBlockAutoScale,
		CellContentBlockColor,
		CellContentBlockName,
		CellContentBlockRotation,
		CellContentBlocks,
		CellContentBlockScale,
		CellContentDataType,
		CellContentTexts,
		CellStyle,
		Center,
		Centered,
		CenterLocationOverride,
		CenterMarkType,
		CenterMarkSize,
		Centroid,
		ChainActions,
		CharSpacing,
		Circumference,
		ClipDisplay,
		Clipped,
		Clipping,
		ClipInverted,
		Closed,
		Color,
		Color1,
		Color2,
		Columns,
		ColumnSpacing,
		ColumnStyle,
		CommandString,
		Constant,
		Constrain,
		ConstraintForm,
		Contents,
		ContourLines,
		Contrast,
		ControlPoint,
		ControlPoints,
		Coordinate,
		Count,
		Crease,
		CreaseAngle,
		CrossSize,
		CrossGap,
		CRS,

		/// <summary>
		/// The blank line above has no effect on numbering; Current is CRS plus one.
		/// </summary>
		Current,
		CustomPen,
		CustomPenOnOff,/// CustomPenOnOff
		CustomScale,
		CVFrame,
		Cycling,
		Date,
		DaylightSaving,
		DecimalSeparator,
		DefaultLighting,
		DefinedHeight,
		DefinedWidth,
		Degree,
		Delta,
		Dependency,
		Description,
		DestinationFile,
		DeviceName,
		Diameter,
		DiffType,
		DimAnglePrecision,
		DimAngleUnits,
		DimBaselineSpacing,
		DimBreakSize,
		DimLine,
		DimLine1,
		DimLine2,
		DimLineColor,
		DimLineExt,
		DimLineForced,
		DimLineInside,
		DimLineLW,
		DimLineType,
		DimPrecision,
		DimPrefix,
		DimRound,
		DimScaleLinear,
		DimScaleOverall,
		DimStyle,
		DimSuffix,
		DimUnits,
		DimZeroFactor,
		DimZeroSuffix,
		Direction,
		DirectionVector,
		DisplayLocked,
		Distance,
		DistanceInc,
		DistanceList,
		DistanceMax,
		DistanceMin,
		DistanceType,
		Double,
		Download,
		DrawingUnits,
		DrawTrueSilhouettes,
		/// <summary>
		/// GridFiller sits out of alphabetical order, but its value is its position in the list, so
		/// it must stay here.
		/// </summary>
		GridFiller,
		DynBlock,
		Edge1,
		Edge2,
		Edge3,
		Edge4,
		EdgeColor,
		EdgeWidth,
		Elevation,
		EndAngle,
		EndExtension,
		EndLimitOffset,
		EndPoint,
		EndSegmentWidth,
		EndTangent,
		EndX,
		EndY,
		EntityType,
		EffectiveName,
		EffectiveType,
		ExistingBlocks,
		Explodable,
		Explode,
		Expression,
		ExtLine1,
		ExtLine2,
		ExtLineColor,
		ExtLineExt,
		ExtLineFixed,
		ExtLineFixedLength,
		ExtLineLW,
		ExtLineOffset,
		ExtLineType1,
		ExtLineType2,
		Exposed,
		FaceCamera,
		Faces,
		FaceStyle,
		Fade,
		FalloffAngle,
		FieldOfView,
		FileName,
		FilePath,
		FillAngle,
		FillColor,
		FillFaceHatch,
		FillHatchScale,
		FillHatchSpacing,
		FillLayer,
		FillLinetype,
		FillLinetypeScale,
		FillLineweight,
		FillPlotStyle,
		FillVisibility,
		FillSurfaceTransparency,
		FilterColor,
		Fit,
		FitPoint,
		FitPoints,
		FitSmooth,
		FitTolerance,
		FlippedStateName,
		FontBackwards,
		FontBig,
		FontHeight,
		FontLanguage,
		FontName,
		FontObliqueAngle,
		FontStyle,
		FontUpsideDown,
		FontVertical,
		FontWidthFactor,
		ForegroundColor,
		ForegroundEdgeTransparency,
		ForegroundFaceTransparency,
		ForegroundHiddenLine,
		ForegroundLayer,
		ForegroundLinetype,
		ForegroundLinetypeScale,
		ForegroundLineweight,
		ForegroundPlotStyle,
		ForegroundVisibility,
		FoundFont,
		FoundFontBig,
		FoundPath,
		FractionalType,
		Freeze,
		FromVector,
		FrontPlane,
		GlobalWidth,
		GlyphDisplay,
		GradientAngle,
		GradientName,
		GripType,
		GyrationRadii,
		HaloGap,
		HaloGap2dWireframe,
		HalfAngle,
		Handle,
		HatchType,
		HatchBackgroundColor,
		Height,
		HiddenLineVisibility,
		HiddenLineColor,
		HiddenLineLayer,
		HiddenLineLinetype,
		HiddenLineLinetypeScale,
		HiddenLineLineweight,
		HiddenLinePlotStyle,
		HighlightIntensity,
		HighlightIntensityOnOff,
		History,
		HistoryBased,
		Holes,
		HorzDescription,
		HorzDistance,
		HorzDistanceInc,
		HorzDistanceList,
		HorzDistanceMax,
		HorzDistanceMin,
		HorzDistanceType,
		HorzLabelOffset,
		HorzName,
		HotspotAngle,
		Hyperlink,
		InertiaMoments,
		InertiaProductXY,
		InertiaProductYZ,
		InertiaProductXZ,
		InsertionPoint,
		IntensityFactor,
		IntersectionColor,
		IntersectionEdgesColor,
		IntersectionEdgesLinetype,
		Invisible,
		IslandDetectionStyle,
		ISOPenWidth,
		Jitter,
		JitterOnOff,
		JogAngle,
		JogHeightFactor,
		JogLocation,
		Justify,
		JustifyMtext,
		KnotParameterization,
		LabelOffset,
		LabelX,
		LabelY,
		LampColor,
		LampIntensity,
		LandingDist,
		LandingGap,
		Layer,
		LayerFilter,
		LayerSnapshot,
		LayerState,
		LeaderColor,
		LeaderArrow,
		LeaderExtentsion,
		LeaderIsHorizontal,
		LeaderLinetype,
		LeaderLineweight,
		LeaderType,
		LeaderType1,
		LeftAttachment,
		LeftExtension,
		LeftOffset,
		Length,
		LensLength,
		LightingQuality,
		LightOnOff,
		LightType,
		LimitsDisplay,
		LinearUnits,
		LineExtensions,
		LineExtensionsOnOff,
		LineSpaceDistance,
		LineSpaceFactor,
		LineSpaceStyle,
		Linetype,
		LinetypeDescription,
		LinetypeAppearance,
		LinetypeGeneration,
		LinetypeScale,
		LineWeight,
		LiveSection,
		Loaded,
		LockAspect,
		Locked,
		LockPosition,
		Lumps,
		MajorAxisVector,
		MajorRadius,
		MapType,
		MapResolution,
		MatchOrientation,
		Material,
		MaterialDisplay,
		MaterialsOnOff,/// MaterialsOnOff
		MaxDepth,
		MaxZ,
		MaxReflections,
		MaxRefractions,
		MClosed,
		MDensity,
		Measurement,
		Measurements,
		MeshSmoothness,
		Method,
		MinZ,
		MinorAxisVector,
		MinorRadius,
		MleaderStyle,
		MlineJustification,
		MlineStyle,
		Monochrome,
		MonochromeColor,
		MTextAttribute,
		MTextBoundaryWidth,
		MTextColumns,
		MTextDirection,
		MTextFrame,
		MVertexCount,
		Name,
		NClosed,
		NDensity,
		NewVP,
		Normal,
		NumberOfFaces,
		NumberOfLines,
		NumberOfVertices,
		NumGrips,
		NVertexCount,
		ObjectName, /// ObjectName
		Obliquing,/// Obliquing
		OccludedEdgesColor,/// OccludedEdgesColor
		OccludedEdgesLinetype,/// OccludedEdgesLinetype
		OccludedLinesColor,/// OccludedLinesColor
		Offset,/// Offset
		OLEType,/// OLEType
		OnOff,
		Opacity,/// Opacity
		OpacityOnOff,/// OpacityOnOff
		Orientation,/// Orientation
		Origin,/// Origin
		OriginWCS,/// OriginWCS
		OverallScale,/// OverallScale
		PageNum,/// PageNum
		PageSetup,/// PageSetup
		ParameterType,/// ParameterType
		Path,
		PatternName,/// PatternName
		PatternScale,/// PatternScale
		PatternType,/// PatternType
		Perimeter,/// Perimeter
		Periodic,/// Periodic
		Perspective,/// Perspective
		Planar,/// Planar
		PlaneColor,/// PlaneColor
		PlaneTransparency,/// PlaneTransparency
		Plot,/// Plot
		PlotGlyph,/// PlotGlyph
		PlotQuality,/// PlotQuality
		PlotSize,/// PlotSize
		PlotStyle,/// PlotStyle
		Position,/// Position
		Position2d,/// Position2d
		PositionLight,/// PositionLight
		PositionPoint,/// PositionPoint
		Preset,/// Preset
		Prompt,/// Prompt
		PromptForRotation,/// PromptForRotation
		QrCodeEnabled,
		QrCodeImageSize,
		QrCodeHint,
		Radius,/// Radius
		RadiusRatio,/// RadiusRatio
		RayTracingOnOff,/// RayTracingOnOff
		RefCount,/// RefCount
		Reference,/// Reference
		RestoreColor,/// RestoreColor
		RestoreCurVPFrozenThawed,/// RestoreCurVPFrozenThawed
		RestoreFrozenThawed,/// RestoreFrozenThawed
		RestoreLinetype,/// RestoreLinetype
		RestoreLineweight,/// RestoreLineweight
		RestoreLockedUnlocked,/// RestoreLockedUnlocked
		RestoreNewVPFrozenThawed,/// RestoreNewVPFrozenThawed
		RestoreOnOff,/// RestoreOnOff
		RestorePlotNoPlot,/// RestorePlotNoPlot
		RestorePlotStyle,/// RestorePlotStyle
		ResultingColor,/// ResultingColor
		ResultingIntensity,/// ResultingIntensity
		RightAttachment,/// RightAttachment
		RightExtension,/// RightExtension
		RightOffset,/// RightOffset
		RollAngle,/// RollAngle
		Rotation,/// Rotation
		Rows,/// Rows
		RowSpacing,/// RowSpacing
		RowStyle,/// RowStyle
		SavedPath,/// SavedPath
		Scale,/// Scale
		ScaleHeight,/// ScaleHeight
		ScaleWidth,/// ScaleWidth
		ScaleX,/// ScaleX
		ScaleY,/// ScaleY
		ScaleZ,/// ScaleZ
		SecondPoint,/// SecondPoint
		SectionOffset,/// SectionOffset
		SelectionSet,/// SelectionSet
		Server,/// Server
		ShadePlot,/// ShadePlot
		ShadowDisplay,/// ShadowDisplay
		ShadowLength,/// ShadowLength
		ShadowMapSize,/// ShadowMapSize
		ShadowMapSoftness,/// ShadowMapSoftness
		ShadowRadius,/// ShadowRadius
		ShadowRotation,/// ShadowRotation
		Shadows,/// Shadows
		ShadowSamples, /// ShadowSamples
		ShadowShape, /// ShadowShape
		ShadowsOnOff,/// ShadowsOnOff
		ShadowType,/// ShadowType
		ShadowVisibility,/// ShadowVisibility
		ShadowWidth,/// ShadowWidth
		Show,/// Show
		ShowIntersectionDisplay,/// ShowIntersectionDisplay
		ShowIntersectionEdges,/// ShowIntersectionEdges
		ShowOccludedEdges,/// ShowOccludedEdges
		ShowSilhouetteEdges,/// ShowSilhouetteEdges
		ShowClipped,/// ShowClipped
		ShowExtensions,/// ShowExtensions
		ShowImage,/// ShowImage
		ShowParameter,/// ShowParameter
		ShowProperties,/// ShowProperties
		ShowUnderlay,/// ShowUnderlay
		SilhouetteWidth,/// SilhouetteWidth
		Size,/// Size
		SliceThickness,/// SliceThickness
		Slope,/// Slope
		Solid3dBaseMajorRadius,/// Solid3dBaseMajorRadius
		Solid3dBaseMinorRadius,/// Solid3dBaseMinorRadius
		Solid3dBaseRadius,/// Solid3dBaseRadius
		Solid3dDiameter,/// Solid3dDiameter
		Solid3dHeight,/// Solid3dHeight
		Solid3dIsElliptical,/// Solid3dIsElliptical
		Solid3dMajorRadius,/// Solid3dMajorRadius
		Solid3dMinorRadius,/// Solid3dMinorRadius
		Solid3dPyramidSides,/// Solid3dPyramidSides
		Solid3dPyramidType,/// Solid3dPyramidType
		Solid3dRadius,/// Solid3dRadius
		Solid3dRotation,/// Solid3dRotation
		Solid3dTopMajorRadius,/// Solid3dTopMajorRadius
		Solid3dTopMinorRadius,/// Solid3dTopMinorRadius
		Solid3dTopRadius,/// Solid3dTopRadius
		Solid3dTorusRadius,/// Solid3dTorusRadius
		Solid3dTubeRadius,/// Solid3dTubeRadius
		Solid3dType,/// Solid3dType
		Solid3dXLength,/// Solid3dXLength
		Solid3dYLength,/// Solid3dYLength
		Solid3dZLength,/// Solid3dZLength
		SolidSmoothness,/// SolidSmoothness
		SourceApp,/// SourceApp
		SourceBlock,/// SourceBlock
		SourceVector,/// SourceVector
		Space,/// Space
		Spacing,/// Spacing
		SplineSegments,/// SplineSegments
		SsCalloutBlocks,/// SsCalloutBlocks
		SsCustomSheet,/// SsCustomSheet
		SsCustomSheetSet,/// SsCustomSheetSet
		SsDescription,/// SsDescription
		SsFilePath,/// SsFilePath
		SsIssuePurpose,/// SsIssuePurpose
		SsLockStatus,/// SsLockStatus
		SsName,/// SsName
		SsNewSheetLocation,/// SsNewSheetLocation
		SsOverrideSheetPublish,/// SsOverrideSheetPublish
		SsProjectMilestone,/// SsProjectMilestone
		SsProjectName,/// SsProjectName
		SsProjectNumber,/// SsProjectNumber
		SsProjectPhase,/// SsProjectPhase
		SsPrompt,/// SsPrompt
		SsPublish,/// SsPublish
		SsRevisionDate,/// SsRevisionDate
		SsRevisionNumber,/// SsRevisionNumber
		SsSheetCategory,/// SsSheetCategory
		SsSheetCount,/// SsSheetCount
		SsSheetLayout,/// SsSheetLayout
		SsSheetNumber,/// SsSheetNumber
		SsSheetTitle,/// SsSheetTitle
		SsTemplateLayout,/// SsTemplateLayout
		SsViewCategory,/// SsViewCategory
		SsViewLabelBlock,/// SsViewLabelBlock
		SsViewNumber,/// SsViewNumber
		SsViewTitle,/// SsViewTitle
		StandardScale,/// StandardScale
		StandardScale2,/// StandardScale2
		StartAngle,/// StartAngle
		StartExtension,/// StartExtension
		StartLimitOffset,/// StartLimitOffset
		StartPoint,/// StartPoint
		StartSegmentWidth,/// StartSegmentWidth
		StartTangent,/// StartTangent
		StartX,/// StartX
		StartY,/// StartY
		State,/// State
		Status,/// Status
		Style,/// Style
		SuppressAngleLeadingZeros,/// SuppressAngleLeadingZeros
		SuppressAngleTrailingZeros,/// SuppressAngleTrailingZeros
		SuppressEndCaps,/// SuppressEndCaps
		SuppressLeadingZeros,/// SuppressLeadingZeros
		SuppressStartCaps,/// SuppressStartCaps
		SuppressTrailingZeros,/// SuppressTrailingZeros
		SuppressZeroFeet,/// SuppressZeroFeet
		SuppressZeroInches,/// SuppressZeroInches
		SurfaceArea,/// SurfaceArea
		/// <summary>
		/// An alias with the same value as SurfaceArea. It takes no new number, so SurfaceUIsolines
		/// is SurfaceArea plus one.
		/// </summary>
		[Obsolete("`Area3D` property id has been renamed to `SurfaceArea` in V26.", false)]
    Area3D = SurfaceArea,
		SurfaceUIsolines,/// SurfaceUIsolines
		SurfaceVIsolines,/// SurfaceVIsolines
		TableBreakFlowDirection,/// TableBreakFlowDirection
		TableBreakHeight,/// TableBreakHeight
		TableBreaksEnabled,/// TableBreaksEnabled
		TableBreakSpacing,/// TableBreakSpacing
		TableColumns,/// TableColumns
		TableDirection,/// TableDirection
		TableHorizontalCellMargin,/// TableHorizontalCellMargin
		TableManualHeights,/// TableManualHeights
		TableManualPositions,/// TableManualPositions
		TableRepeatBottomLabels,/// TableRepeatBottomLabels
		TableRepeatTopLabels,/// TableRepeatTopLabels
		TableRows,/// TableRows
		TableVerticalCellMargin,/// TableVerticalCellMargin
		Tag,/// Tag
		TangencyColor,/// TangencyColor
		TangencyLayer,/// TangencyLayer
		TangencyLinetype,/// TangencyLinetype
		TangencyLinetypeScale,/// TangencyLinetypeScale
		TangencyLineweight,/// TangencyLineweight
		TangencyPlotStyle,/// TangencyPlotStyle
		TangencyVisibility,/// TangencyVisibility
		Target,/// Target
		Targeted,/// Targeted
		TextAlignment,/// TextAlignment (get/set)
		TextColor,/// TextColor
		TextFill,/// TextFill
		TextFillColor,/// TextFillColor
		TextFrame,/// TextFrame
		TextFrameType,/// TextFrameType
		TextHeight,/// TextHeight
		TextInside,/// TextInside
		TextInsideAlign,/// TextInsideAlign
		TextMovement,/// TextMovement
		TextOffset,/// TextOffset
		TextOutsideAlign,/// TextOutsideAlign
		TextOverride,/// TextOverride
		TextPlaceManually,/// TextPlaceManually
		TextPosHor,/// TextPosHor
		TextPositionX,/// TextPositionX
		TextPositionY,/// TextPositionY
		TextPosVert,/// TextPosVert
		TextRotation,/// TextRotation
		TextStyle,/// TextStyle
		TextVerticalOffset,/// TextVerticalOffset
		TextViewDirection,/// TextViewDirection
		Thickness,/// Thickness
		TickSize,/// TickSize
		TileOrder,/// TileOrder
		TileSize,/// TileSize
		Time,/// Time
		TintColor,/// TintColor
		ToleranceAnglePrecision,/// ToleranceAnglePrecision
		ToleranceDisplay,/// ToleranceDisplay
		ToleranceLimitLower,/// ToleranceLimitLower
		ToleranceLimitUpper,/// ToleranceLimitUpper
		TolerancePosVert,/// TolerancePosVert
		TolerancePrecision,/// TolerancePrecision
		ToleranceSuppressLeadingZeros,/// ToleranceSuppressLeadingZeros
		ToleranceSuppressTrailingZeros,/// ToleranceSuppressTrailingZeros
		ToleranceSuppressZeroFeet,/// ToleranceSuppressZeroFeet
		ToleranceSuppressZeroInches,/// ToleranceSuppressZeroInches
		ToleranceTextHeight,/// ToleranceTextHeight
		TopAttachment,/// TopAttachment
		TopExtension,/// TopExtension
		TopPlane,/// TopPlane
		TopRadius,/// TopRadius
		TotalAngle,/// TotalAngle
		TotalLength,/// TotalLength
		ToVector,/// ToVector
		Transparency,/// Transparency
		TransparencyDepth,/// TransparencyDepth
		TurnHeight,/// TurnHeight
		Turns,/// Turns
		TurnSlope,/// TurnSlope
		Twist,/// Twist
		Type,/// Type
		UCS,/// UCS
		UCSElevation,/// UCSElevation
		UCSPerViewport,/// UCSPerViewport
		UnitsFactor,/// UnitsFactor
		Update,/// Update
		UpsideDown,/// UpsideDown
		Used,/// Used
		UseLids,/// UseLids
		UseLimits,/// UseLimits
		UseOneColor,/// UseOneColor
		Value,/// Value
		Verify,/// Verify
		Vertex,/// Vertex
		VertDescription,/// VertDescription
		VertDistance,/// VertDistance
		VertDistanceInc,/// VertDistanceInc
		VertDistanceList,/// VertDistanceList
		VertDistanceMax,/// VertDistanceMax
		VertDistanceMin,/// VertDistanceMin
		VertDistanceType,/// VertDistanceType
		Vertices,/// Vertices
		VertLabelOffset,/// VertLabelOffset
		VertName,/// VertName
		View,/// View
		ViewDirection,/// ViewDirection
		ViewportOn,/// ViewportOn
		VisualStyle,/// VisualStyle
		Volume,/// Volume
		VpFreeze,/// VpFreeze
		VpColor,/// VpColor
		VpLinetype,/// VpLinetype
		VpLineWeight,/// VpLineWeight
		VpPlotStyle,/// VpPlotStyle
		VpTransparency,/// VpTransparency
		Watertight,/// Watertight
		WebFile,/// WebFile
		Weight,/// Weight
		Width,/// Width
		WidthFactor,/// WidthFactor
		Workspace,/// Workspace
		X,/// X
		XAxisDir,/// XAxisDir
		Y,/// Y
		YAxisDir,/// YAxisDir
		Z,/// Z
		SelectionSetStretch,/// SelectionSetStretch
		SelectionSetRotate,/// SelectionSetRotate
		RowOffset,/// RowOffset
		ColumnOffset,/// ColumnOffset
		AngleOffset,/// AngleOffset
		DistanceMult,/// DistanceMult
		BaseType,/// BaseType
		SurfacePatchBulge,/// SurfacePatchBulge
		SurfacePatchContinuity,/// SurfacePatchContinuity
    /// <summary>
    /// One past the last built-in id. New built-in ids must go before it so that it stays the upper
    /// bound, and dynamic properties use ids above the native range.
    /// </summary>
    PermanentPropEnd = SurfacePatchContinuity + 1, // This must be the maximum property identifier!
  }

  /// <summary>
  /// Property categories
	/// </summary>
	public enum CategoryId : int
	{

		/// Categories
    Nil = -1,
		/// <summary>
		/// Built-in categories are negative and count down from -2. -41 through -99 are unused, and
		/// the lights group starts at -100.
		/// </summary>
		Misc = -2,
		Font = -3,
		Position = -4,
		Appearance = -5,
		Behavior = -6,
		Data = -7,
		List = -8,
		Text = -9,
		Scale = -10,
		DDE = -11,
		General = -12,
		Mass = -13,
		Pattern = -14,
		DataPoints = -15,
		Mesh = -16,
		ImageAdjust = -17,
		ControlPoints = -18,
		PrimaryUnits = -19,
		AltUnits = -20,
		Fit = -21,
		LinesArrows = -22,
		Tolerances = -23,
		Table = -24,
		Geometry = -25,
		Section = -26,
		UnderlayAdjust = -27,
		Solid_History = -28,
		Fillet = -29,
		Chamfer = -30,
		Visualization3D = -31,
		Table_Breaks = -32,
		SURFACE_ASSOCIATIVITY = -33,
		SURFACE_TRIM = -34,
		ViewDefinition = -35,
		Annotation = -36,
		ReferenceData = -37,
		Representation = -38,
		PointcloudAdjust = -39,
		GeomapImageAdjust = -40,

		/// Category used by lightweight lights
		Attributes = -100,
		Light = -101,
		PhotometricProperties = -102,
		Attenuation = -103,
		RenderedShadowDetails = -104,
		WebOffsets = -105,
		PhotometricWeb = -106,

		/// Optimized content category to display user added parameters
		Custom = -107,

		/// Category for parametric constraints
		Constraint = -108,

		/// Categories used by views and viewports
		Camera = -109,
		Clipping = -110,

		/// Category in the old BES properties
		Boundary = -111,
		Leaders = -112,
		Block = -113,
		Quantity = -114,
		Crease = -115,

		/// QR code properties category for GeoMapImages
		QrCode = -116,

		// Category used inside tables formulas
		PropertyLabels = -117,
		ValueSet = -118,
		Overrides = -119,

		///  Category in RowsCols structure
		StretchFrame = -120,
		RowsCols = -121,

		// End of reserved area for build-in categories
		FirstUserCat = 1,
		FirstUserProp = 1,
	}

	/// <summary>
	/// The types of data supported by custom properties.
	/// </summary>
	public enum PropertyDataType: int
	{
		/// <summary>
		/// None through Mass are implicit, 0 through 28, so 29 is unused.
		/// </summary>
		None,
		Integer,
		Bool,
		CheckBox,
		Double,
		Angle,
		Distance,
		Area,
		Factor,
		String,
		Color,
		Lineweight,
		Point2d,
		Point3d,
		Vector2d,
		Vector3d,
		Point2dUcs,
		Point3dUcs,
		Vector2dUcs,
		Vector3dUcs,
		Range,
		GradientName,
		PatternType,
		PatternName,
		AnnotativeScale,
		Volume,
		Expression,
		Quantity,
		Mass,
		/// <summary>
		/// ObjectHandle is fixed at 30. Layer is 31 and Linetype is 32, and 33 is skipped because
		/// Block is pinned to 34.
		/// </summary>
		ObjectHandle = 30,
		Layer,
		Linetype,
		Block = 34,
		/// <summary>
		/// View through Arrowhead continue from Block, ending at 45. 46 through 49 are unused.
		/// </summary>
		View,
		Ucs,
		Textstyle,
		Dimstyle,
		Tablestyle,
		Mlinestyle,
		Mleaderstyle,
		Material,
		Layout,
		PlotStyleName,
		Arrowhead,
		/// <summary>
		/// File, Folder and Callback are 50 through 52. Enum is 60 and Combo is 61.
		/// </summary>
		File = 50,
		Folder,
		Callback,
		Enum = 60,
		Combo,

		// Add on the previous values the following flags to
		// override the default behavior.

		/// When this flag is added to the data type, WELVINIA calls a the IsReloadPanelOnModifyNeeded callback
		/// to check if the panel needs to be updated after a value has been modified.
		FlagReloadPanelOnModify = 0x1000,

		/// When this flag is added to the data type, WELVINIA will not allow any modification from the palette.
		FlagNoUserEdit = 0x2000,

		/// When this flag is added to the data type, WELVINIA will not check with the OPM implementation
		/// on which layout is supported. Only the layouts from the current database are allowed
		FlagGlobalRange = 0x4000,

		/// <summary>
		/// AND a value with this mask to recover the base type; for example 0x203C &amp; 0x0fff
		/// gives 60, which is Enum. Base types must therefore stay below 0x1000.
		/// </summary>
		DataTypeMask = 0x0fff,
	}

  /// <summary>
  /// The return value is marshaled as a one-byte boolean to match the native side.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
	public delegate Boolean PropertyDialogProc(
		[In] ObjectIdCollection pickSet, 
		[In] int propertyId,
		[In] string propertyName,
		[In] string childName,
		out PropertyVariant value);
}
