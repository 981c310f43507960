// Stand-in for the native engine's functions called by Civil, CivilTin and CivilExtensions
// (001_Seltevel/src/Civil*): the civil objects' native accessors return success or default values;
// the "get implementation object" function is Module1.yci (Module1.Core.cs). Nothing here is the engine.
using System;
using System.Runtime.InteropServices;

#pragma warning disable

public unsafe partial struct AcRxObject
{
  internal static void* ToUnmanaged(AcRxObject* a0, bool a1) => default;
}

public unsafe partial struct CivilCurveLabelStyleManagerImp
{
  internal static CivilCurveLabelStyleManagerImp* cast(void* a0) => (CivilCurveLabelStyleManagerImp*)a0;
}

public unsafe partial struct CivilLabelStyleTextImp
{
  internal static CivilLabelStyleTextImp* cast(void* a0) => (CivilLabelStyleTextImp*)a0;
}

public unsafe partial struct CivilLineLabelStyleManagerImp
{
  internal static CivilLineLabelStyleManagerImp* cast(void* a0) => (CivilLineLabelStyleManagerImp*)a0;
}

public unsafe partial struct CivilPointLabelStyleManagerImp
{
  internal static CivilPointLabelStyleManagerImp* cast(void* a0) => (CivilPointLabelStyleManagerImp*)a0;
}

public unsafe partial struct CivilStyleManagerImp
{
  internal static CivilStyleManagerImp* cast(void* a0) => (CivilStyleManagerImp*)a0;
}

public unsafe partial struct CivilSurfaceContourLabelStyleManagerImp
{
  internal static CivilSurfaceContourLabelStyleManagerImp* cast(void* a0) => (CivilSurfaceContourLabelStyleManagerImp*)a0;
}

public unsafe partial struct CivilSurfaceElevationLabelStyleManagerImp
{
  internal static CivilSurfaceElevationLabelStyleManagerImp* cast(void* a0) => (CivilSurfaceElevationLabelStyleManagerImp*)a0;
}

public unsafe partial struct CivilSurfaceImp
{
  internal static CivilSurfaceImp* cast(void* a0) => (CivilSurfaceImp*)a0;
}

public unsafe partial struct CivilSurfaceSlopeLabelStyleManagerImp
{
  internal static CivilSurfaceSlopeLabelStyleManagerImp* cast(void* a0) => (CivilSurfaceSlopeLabelStyleManagerImp*)a0;
}

public unsafe partial struct CivilSymbolStyleImp
{
  internal static CivilSymbolStyleImp* cast(void* a0) => (CivilSymbolStyleImp*)a0;
}

public unsafe partial struct CivilSymbolStyleManagerImp
{
  internal static CivilSymbolStyleManagerImp* cast(void* a0) => (CivilSymbolStyleManagerImp*)a0;
}

public unsafe partial struct CyvivikCvDbCurve
{
  internal static char* GetDescription(CyvivikCvDbCurve* a0) => default;
  internal static char* GetName(CyvivikCvDbCurve* a0) => default;
}

public unsafe partial struct CyvivikCvDbEntity
{
  internal static char* GetDescription(CivilEntityBaseImp* a0) => default;
  internal static char* GetName(CivilEntityBaseImp* a0) => default;
}

public unsafe partial struct CyvivikCvDbHAlignmentArc
{
  internal static bool IsClockwise(CivilAlignmentHorizontalArcImp* a0) => default;
  internal static bool IsLessThan180(CivilAlignmentHorizontalArcImp* a0) => default;
  internal static bool SetIsClockwise(CivilAlignmentHorizontalArcImp* a0, bool a1) => true;
  internal static bool SetIsCompound(CivilAlignmentHorizontalArcImp* a0, bool a1) => true;
  internal static bool SetIsLessThan180(CivilAlignmentHorizontalArcImp* a0, bool a1) => true;
  internal static bool SetLengthParam(CivilAlignmentHorizontalArcImp* a0, double a1) => true;
  internal static bool SetRadius(CivilAlignmentHorizontalArcImp* a0, double a1) => true;
  internal static double GetLengthParam(CivilAlignmentHorizontalArcImp* a0) => default;
  internal static double GetRadius(CivilAlignmentHorizontalArcImp* a0) => default;
  internal static bool IsCompound(CivilAlignmentHorizontalArcImp* a0) => default;
}

public unsafe partial struct CyvivikCvDbHAlignmentLine
{
  internal static bool SetLengthParam(CivilAlignmentHorizontalLineImp* a0, double a1) => true;
  internal static double GetLengthParam(CivilAlignmentHorizontalLineImp* a0) => default;
}

public unsafe partial struct CyvivikCvDbHAlignmentSpiral
{
  internal static bool IsClockwise(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static bool SetEndDirection(CivilAlignmentHorizontalSpiralImp* a0, double a1) => true;
  internal static bool SetIsClockwise(CivilAlignmentHorizontalSpiralImp* a0, bool a1) => true;
  internal static bool SetIsCompound(CivilAlignmentHorizontalSpiralImp* a0, bool a1) => true;
  internal static bool SetLength(CivilAlignmentHorizontalSpiralImp* a0, double a1) => true;
  internal static bool SetParamA(CivilAlignmentHorizontalSpiralImp* a0, double a1) => true;
  internal static bool SetRadiusIn(CivilAlignmentHorizontalSpiralImp* a0, double a1) => true;
  internal static bool SetRadiusOut(CivilAlignmentHorizontalSpiralImp* a0, double a1) => true;
  internal static bool SetSpiralCurveType(CivilAlignmentHorizontalSpiralImp* a0, CyvivikCvDbHAlignmentSpiral.ESpiralCurveType a1) => true;
  internal static bool SetSpiralDefinition(CivilAlignmentHorizontalSpiralImp* a0, CyvivikCvDbHAlignmentSpiral.ESpiralDefinitionType a1) => true;
  internal static bool SetStartDirection(CivilAlignmentHorizontalSpiralImp* a0, double a1) => true;
  internal static Seltevel.Civil.SpiralCurveType GetSpiralCurveType(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static Seltevel.Civil.SpiralDefinitionType GetSpiralDefinition(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static double GetEndDirection(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static double GetLength(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static double GetParamA(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static double GetRadiusIn(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static double GetRadiusOut(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static double GetStartDirection(CivilAlignmentHorizontalSpiralImp* a0) => default;
  internal static bool IsCompound(CivilAlignmentHorizontalSpiralImp* a0) => default;
}

public unsafe partial struct CyvivikCvDbHAlignmentSTS
{
  internal static bool SetSpiralRatio(CyvivikCvDbHAlignmentSTS* a0, double a1) => true;
  internal static double GetSpiralRatio(CyvivikCvDbHAlignmentSTS* a0) => default;
}

public unsafe partial struct CyvivikCvDbLabelStyle
{
  internal static Acad.ErrorStatus MoveComponent(CyvivikCvDbLabelStyle* a0, uint a1, uint a2) => default;
  internal static Acad.ErrorStatus RemoveComponent(CyvivikCvDbLabelStyle* a0, uint a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateBackgroundMask(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateBorderAndLeaderGap(CyvivikCvDbLabelStyle* a0, double a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateBorderAndLeaderGapExprIndex(CyvivikCvDbLabelStyle* a0, int a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateBorderIsVisible(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateBorderType(CyvivikCvDbLabelStyle* a0, CyvivikCvDbLabelStyle.BorderType a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateDisplayMode(CyvivikCvDbLabelStyle* a0, CyvivikCvDbLabelStyle.DisplayMode a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderArrowHeadSize(CyvivikCvDbLabelStyle* a0, double a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderArrowHeadSizeExprIndex(CyvivikCvDbLabelStyle* a0, int a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderAttachment(CyvivikCvDbLabelStyle* a0, CyvivikCvDbLabelStyle.LeaderAttachment a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderIsVisible(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderJustification(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderLineWeight(CyvivikCvDbLabelStyle* a0, Teigha.DatabaseServices.LineWeight a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderTail(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLeaderType(CyvivikCvDbLabelStyle* a0, CyvivikCvDbLabelStyle.LeaderType a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateLineWeight(CyvivikCvDbLabelStyle* a0, Teigha.DatabaseServices.LineWeight a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateMaximumTextWidth(CyvivikCvDbLabelStyle* a0, double a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateMaximumTextWidthExprIndex(CyvivikCvDbLabelStyle* a0, int a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateTagDisplayMode(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateTextHeight(CyvivikCvDbLabelStyle* a0, double a1) => default;
  internal static Acad.ErrorStatus SetDraggedStateTextHeightExprIndex(CyvivikCvDbLabelStyle* a0, int a1) => default;
  internal static Acad.ErrorStatus SetFlipAnchorsWithText(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetForcedInsertion(CyvivikCvDbLabelStyle* a0, CyvivikCvDbLabelStyle.ForcedInsertion a1) => default;
  internal static Acad.ErrorStatus SetForceInsideCurve(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetIsVisible(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetOrientationReference(CyvivikCvDbLabelStyle* a0, CyvivikCvDbStyle.OrientationRef a1) => default;
  internal static Acad.ErrorStatus SetPlanReadable(CyvivikCvDbLabelStyle* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetReadabilityBias(CyvivikCvDbLabelStyle* a0, double a1) => default;
  internal static bool GetDraggedStateBackgroundMask(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetDraggedStateBorderIsVisible(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetDraggedStateLeaderIsVisible(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetDraggedStateLeaderJustification(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetDraggedStateLeaderTail(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetDraggedStateTagDisplayMode(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetFlipAnchorsWithText(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetForceInsideCurve(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetIsVisible(CyvivikCvDbLabelStyle* a0) => default;
  internal static bool GetPlanReadable(CyvivikCvDbLabelStyle* a0) => default;
  internal static CyvivikCvDbLabelStyle.BorderType GetDraggedStateBorderType(CyvivikCvDbLabelStyle* a0) => default;
  internal static CyvivikCvDbLabelStyle.DisplayMode GetDraggedStateDisplayMode(CyvivikCvDbLabelStyle* a0) => default;
  internal static CyvivikCvDbLabelStyle.ForcedInsertion GetForcedInsertion(CyvivikCvDbLabelStyle* a0) => default;
  internal static CyvivikCvDbLabelStyle.LeaderAttachment GetDraggedStateLeaderAttachment(CyvivikCvDbLabelStyle* a0) => default;
  internal static CyvivikCvDbLabelStyle.LeaderType GetDraggedStateLeaderType(CyvivikCvDbLabelStyle* a0) => default;
  internal static CyvivikCvDbStyle.OrientationRef GetOrientationReference(CyvivikCvDbLabelStyle* a0) => default;
  internal static double GetDraggedStateBorderAndLeaderGap(CyvivikCvDbLabelStyle* a0) => default;
  internal static double GetDraggedStateLeaderArrowHeadSize(CyvivikCvDbLabelStyle* a0) => default;
  internal static double GetDraggedStateMaximumTextWidth(CyvivikCvDbLabelStyle* a0) => default;
  internal static double GetDraggedStateTextHeight(CyvivikCvDbLabelStyle* a0) => default;
  internal static double GetReadabilityBias(CyvivikCvDbLabelStyle* a0) => default;
  internal static int GetDraggedStateBorderAndLeaderGapExprIndex(CyvivikCvDbLabelStyle* a0) => default;
  internal static int GetDraggedStateLeaderArrowHeadSizeExprIndex(CyvivikCvDbLabelStyle* a0) => default;
  internal static int GetDraggedStateMaximumTextWidthExprIndex(CyvivikCvDbLabelStyle* a0) => default;
  internal static int GetDraggedStateTextHeightExprIndex(CyvivikCvDbLabelStyle* a0) => default;
  internal static Teigha.DatabaseServices.LineWeight GetDraggedStateLeaderLineWeight(CyvivikCvDbLabelStyle* a0) => default;
  internal static Teigha.DatabaseServices.LineWeight GetDraggedStateLineWeight(CyvivikCvDbLabelStyle* a0) => default;
  internal static uint GetComponentCount(CyvivikCvDbLabelStyle* a0) => default;
  internal static uint GetExpressionCount(CyvivikCvDbLabelStyle* a0) => default;
}

public unsafe partial struct CyvivikCvDbLabelStyleArrow
{
  internal static Acad.ErrorStatus SetAngle(CyvivikCvDbLabelStyleArrow* a0, double a1) => default;
  internal static Acad.ErrorStatus SetAngleExprIndex(CyvivikCvDbLabelStyleArrow* a0, int a1) => default;
  internal static Acad.ErrorStatus SetArrowHeadSize(CyvivikCvDbLabelStyleArrow* a0, double a1) => default;
  internal static Acad.ErrorStatus SetArrowHeadSizeExprIndex(CyvivikCvDbLabelStyleArrow* a0, int a1) => default;
  internal static Acad.ErrorStatus SetIsFixedLength(CyvivikCvDbLabelStyleArrow* a0, bool a1) => default;
  internal static Acad.ErrorStatus SetLength(CyvivikCvDbLabelStyleArrow* a0, double a1) => default;
  internal static Acad.ErrorStatus SetLengthExprIndex(CyvivikCvDbLabelStyleArrow* a0, int a1) => default;
  internal static Acad.ErrorStatus SetLineWeight(CyvivikCvDbLabelStyleArrow* a0, Teigha.DatabaseServices.LineWeight a1) => default;
  internal static bool GetIsFixedLength(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static double GetAngle(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static double GetArrowHeadSize(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static double GetLength(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static int GetAngleExprIndex(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static int GetArrowHeadSizeExprIndex(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static int GetLengthExprIndex(CyvivikCvDbLabelStyleArrow* a0) => default;
  internal static Teigha.DatabaseServices.LineWeight GetLineWeight(CyvivikCvDbLabelStyleArrow* a0) => default;
}

public unsafe partial struct CyvivikCvDbLabelStyleBlock
{
  internal static Acad.ErrorStatus SetAngle(CyvivikCvDbLabelStyleBlock* a0, double a1) => default;
  internal static Acad.ErrorStatus SetAngleExprIndex(CyvivikCvDbLabelStyleBlock* a0, int a1) => default;
  internal static Acad.ErrorStatus SetAttachment(CyvivikCvDbLabelStyleBlock* a0, CyvivikCvDbLabelStyleBlock.BlockAttachment a1) => default;
  internal static Acad.ErrorStatus SetHeight(CyvivikCvDbLabelStyleBlock* a0, double a1) => default;
  internal static Acad.ErrorStatus SetHeightExprIndex(CyvivikCvDbLabelStyleBlock* a0, int a1) => default;
  internal static Acad.ErrorStatus SetLineWeight(CyvivikCvDbLabelStyleBlock* a0, Teigha.DatabaseServices.LineWeight a1) => default;
  internal static CyvivikCvDbLabelStyleBlock.BlockAttachment GetAttachment(CyvivikCvDbLabelStyleBlock* a0) => default;
  internal static double GetAngle(CyvivikCvDbLabelStyleBlock* a0) => default;
  internal static double GetHeight(CyvivikCvDbLabelStyleBlock* a0) => default;
  internal static int GetAngleExprIndex(CyvivikCvDbLabelStyleBlock* a0) => default;
  internal static int GetHeightExprIndex(CyvivikCvDbLabelStyleBlock* a0) => default;
  internal static Teigha.DatabaseServices.LineWeight GetLineWeight(CyvivikCvDbLabelStyleBlock* a0) => default;
}

public unsafe partial struct CyvivikCvDbLabelStyleLine
{
  internal static Acad.ErrorStatus SetAngle(CyvivikCvDbLabelStyleLine* a0, double a1) => default;
  internal static Acad.ErrorStatus SetAngleExprIndex(CyvivikCvDbLabelStyleLine* a0, int a1) => default;
  internal static Acad.ErrorStatus SetEndPointAnchorIndex(CyvivikCvDbLabelStyleLine* a0, int a1) => default;
  internal static Acad.ErrorStatus SetEndPointAnchorPoint(CyvivikCvDbLabelStyleLine* a0, CyvivikCvDbLabelStyleComponent.LabelAnchor a1) => default;
  internal static Acad.ErrorStatus SetLength(CyvivikCvDbLabelStyleLine* a0, double a1) => default;
  internal static Acad.ErrorStatus SetLengthExprIndex(CyvivikCvDbLabelStyleLine* a0, int a1) => default;
  internal static Acad.ErrorStatus SetLengthPercentage(CyvivikCvDbLabelStyleLine* a0, double a1) => default;
  internal static Acad.ErrorStatus SetLengthPercentageExprIndex(CyvivikCvDbLabelStyleLine* a0, int a1) => default;
  internal static Acad.ErrorStatus SetLengthType(CyvivikCvDbLabelStyleLine* a0, CyvivikCvDbLabelStyleLine.LengthType a1) => default;
  internal static Acad.ErrorStatus SetLineWeight(CyvivikCvDbLabelStyleLine* a0, Teigha.DatabaseServices.LineWeight a1) => default;
  internal static Acad.ErrorStatus SetUseEndPointAnchor(CyvivikCvDbLabelStyleLine* a0, bool a1) => default;
  internal static bool GetUseEndPointAnchor(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static CyvivikCvDbLabelStyleComponent.LabelAnchor GetEndPointAnchorPoint(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static CyvivikCvDbLabelStyleLine.LengthType GetLengthType(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static double GetAngle(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static double GetLength(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static double GetLengthPercentage(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static int GetAngleExprIndex(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static int GetEndPointAnchorIndex(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static int GetLengthExprIndex(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static int GetLengthPercentageExprIndex(CyvivikCvDbLabelStyleLine* a0) => default;
  internal static Teigha.DatabaseServices.LineWeight GetLineWeight(CyvivikCvDbLabelStyleLine* a0) => default;
}

public unsafe partial struct CyvivikCvDbSubObject
{
  internal static char* GetDescription(CyvivikCvDbSubObject* a0) => default;
  internal static char* GetName(CyvivikCvDbSubObject* a0) => default;
}

public unsafe partial struct CyvivikCvDbVAlignment
{
  internal static bool DeleteElement(CyvivikCvDbVAlignment* a0, ulong a1) => default;
  internal static bool SetAlignmentType(CyvivikCvDbVAlignment* a0, CyvivikCvDbVAlignment.EVAlignmentType a1) => true;
  internal static bool SetStyle(CyvivikCvDbVAlignment* a0, uint a1) => true;
  internal static bool Update(CyvivikCvDbVAlignment* a0, bool a1) => default;
  internal static double GetLength(CyvivikCvDbVAlignment* a0) => default;
  internal static double GetMaximumElevation(CyvivikCvDbVAlignment* a0) => default;
  internal static double GetMinimumElevation(CyvivikCvDbVAlignment* a0) => default;
  internal static int GetStyle(CyvivikCvDbVAlignment* a0) => default;
  internal static Seltevel.Civil.VAType GetAlignmentType(CyvivikCvDbVAlignment* a0) => default;
  internal static uint GetElementCount(CyvivikCvDbVAlignment* a0) => default;
  internal static ulong AddArcAuto(CyvivikCvDbVAlignment* a0, ulong a1, ulong a2) => default;
  internal static ulong AddArcBetween(CyvivikCvDbVAlignment* a0, ulong a1, ulong a2, double a3) => default;
  internal static ulong AddParabolaAuto(CyvivikCvDbVAlignment* a0, ulong a1, ulong a2) => default;
  internal static ulong AddParabolaBetween(CyvivikCvDbVAlignment* a0, ulong a1, ulong a2, double a3) => default;
  internal static ulong GetCurveAtPVI(CyvivikCvDbVAlignment* a0, CyvivikCvDbVAlignmentPVI* a1) => default;
  internal static ulong GetElementId(CyvivikCvDbVAlignment* a0, long a1) => default;
  internal static ulong GetFirstElementId(CyvivikCvDbVAlignment* a0) => default;
  internal static ulong GetFirstTangentElementId(CyvivikCvDbVAlignment* a0) => default;
  internal static ulong GetLastElementId(CyvivikCvDbVAlignment* a0) => default;
  internal static ulong GetTangentElementAfter(CyvivikCvDbVAlignment* a0, ulong a1) => default;
  internal static ulong GetTangentElementBefore(CyvivikCvDbVAlignment* a0, ulong a1) => default;
}

public unsafe partial struct CyvivikCvDbVAlignmentArc
{
  internal static bool IsClockwise(CivilAlignmentVerticalArcImp* a0) => default;
  internal static bool SetIsClockwise(CivilAlignmentVerticalArcImp* a0, bool a1) => true;
  internal static bool SetRadius(CivilAlignmentVerticalArcImp* a0, double a1) => true;
  internal static double GetGradeIn(CivilAlignmentVerticalArcImp* a0) => default;
  internal static double GetGradeOut(CivilAlignmentVerticalArcImp* a0) => default;
  internal static double GetRadius(CivilAlignmentVerticalArcImp* a0) => default;
}

public unsafe partial struct CyvivikCvDbVAlignmentCurve
{
  internal static double GetLength(CivilAlignmentVerticalCurveImp* a0) => default;
}

public unsafe partial struct CyvivikCvDbVAlignmentElement
{
  internal static bool SetNextId(CyvivikCvDbVAlignmentElement* a0, ulong a1) => true;
  internal static bool SetParameterConstraint(CyvivikCvDbVAlignmentElement* a0, CyvivikCvDbVAlignmentElement.EParameterConstraint a1) => true;
  internal static bool SetPreviousId(CyvivikCvDbVAlignmentElement* a0, ulong a1) => true;
  internal static bool SetTangencyConstraint(CyvivikCvDbVAlignmentElement* a0, CyvivikCvDbVAlignmentElement.ETangencyConstraint a1) => true;
  internal static CyvivikCvDbVAlignmentElement.EElementType GetElementType(CyvivikCvDbVAlignmentElement* a0) => default;
  internal static Seltevel.Civil.VAParameterConstraint GetParameterConstraint(CyvivikCvDbVAlignmentElement* a0) => default;
  internal static Seltevel.Civil.VATangencyConstraint GetTangencyConstraint(CyvivikCvDbVAlignmentElement* a0) => default;
  internal static ulong GetId(CyvivikCvDbVAlignmentElement* a0) => default;
  internal static ulong GetNextId(CyvivikCvDbVAlignmentElement* a0) => default;
  internal static ulong GetPreviousId(CyvivikCvDbVAlignmentElement* a0) => default;
}

public unsafe partial struct CyvivikCvDbVAlignmentParabola
{
  internal static bool SetRadius(CivilAlignmentVerticalParabolaImp* a0, double a1) => true;
  internal static double GetGradeIn(CivilAlignmentVerticalParabolaImp* a0) => default;
  internal static double GetGradeOut(CivilAlignmentVerticalParabolaImp* a0) => default;
  internal static double GetRadius(CivilAlignmentVerticalParabolaImp* a0) => default;
}

internal static unsafe partial class LandXML_Module
{
  internal static bool TINSurfaceEdge_isValid(CyvivikCvTinEdge* a0) => default;
  internal static CyvivikCvDbTinSurfaceBoundary.ETinBoundaryType TINSurfaceBoundary_boundaryType(CyvivikCvDbTinSurfaceBoundary* a0) => default;
  internal static CyvivikCvDbTinSurfaceBreakline.ETinBreaklineType TINSurfaceBreakline_breaklineType(CyvivikCvDbTinSurfaceBreakline* a0) => default;
  internal static CyvivikCvDbTinSurfaceBreakline.ETinIntersectionElevation TINSurfaceBreakline_intersectElev(CyvivikCvDbTinSurfaceBreakline* a0) => default;
  internal static CyvivikCvDbTinSurfaceWall.ETinWallSide TINSurfaceWall_wallSide(CyvivikCvDbTinSurfaceWall* a0) => default;
  internal static CyvivikCvDbTinSurfaceWall.ETinWallType TINSurfaceWall_wallType(CyvivikCvDbTinSurfaceWall* a0) => default;
  internal static double TINSurfaceWall_height(CyvivikCvDbTinSurfaceWall* a0) => default;
  internal static IntPtr TINSurfaceConstraint_toImp(CyvivikCvDbTinSurfaceConstraint* a0) => (IntPtr)a0;
  internal static TinSurfaceTriangleImp* TINSurfaceTriangle_create(CyvivikCvTinTriangle* a0) => default;
  internal static TinSurfaceVertexImp* TINSurfaceVertex_create(CyvivikCvTinPoint* a0) => default;
  internal static void SetTINSurfaceBreakline_intersectElev(CyvivikCvDbTinSurfaceBreakline* a0, CyvivikCvDbTinSurfaceBreakline.ETinIntersectionElevation a1) { }
  internal static void SetTINSurfaceWall_height(CyvivikCvDbTinSurfaceWall* a0, double a1) { }
  internal static void SetTINSurfaceWall_wallSide(CyvivikCvDbTinSurfaceWall* a0, CyvivikCvDbTinSurfaceWall.ETinWallSide a1) { }
}

internal unsafe partial class Module1
{
  internal static Acad.ErrorStatus aank(CyvivikCvDbLabelStyleComponent* a0, CyvivikCvDbLabelStyleComponent.LabelAnchor a1) => default;
  internal static Acad.ErrorStatus aanm(CyvivikCvDbLabelStyleComponent* a0, int a1) => default;
  internal static Acad.ErrorStatus aanq(CyvivikCvDbLabelStyleComponent* a0, bool a1) => default;
  internal static Acad.ErrorStatus aarw(CyvivikCvDbStylePartDisplaySettings* a0, Teigha.DatabaseServices.PlotStyleNameType a1) => default;
  internal static Acad.ErrorStatus aary(CyvivikCvDbStylePartDisplaySettings* a0, Teigha.DatabaseServices.LineWeight a1) => default;
  internal static Acad.ErrorStatus aasa(CyvivikCvDbStylePartDisplaySettings* a0, double a1) => default;
  internal static Acad.ErrorStatus aasi(CyvivikCvDbStylePartDisplaySettings* a0, bool a1) => default;
  internal static AcDbCivilTinGrading* rxCast(OdRxObject* a0, bool a1) => default;
  internal static bool aaao(CyvivikCvAttribVariant* a0) => default;
  internal static bool aaep(CyvivikCvDbPoint* a0) => default;
  internal static bool aaeq(CyvivikCvDbPoint* a0, bool a1) => default;
  internal static bool aaer(CyvivikCvDbPoint* a0) => default;
  internal static bool aaes(CyvivikCvDbPoint* a0, double a1) => default;
  internal static bool aaey(CyvivikCvDbPoint* a0, double a1) => default;
  internal static bool aafg(CyvivikCvDbPoint* a0, double a1) => default;
  internal static bool aafi(CyvivikCvDbPoint* a0, double a1) => default;
  internal static bool aafk(CyvivikCvDbPoint* a0, double a1) => default;
  internal static bool aafq(CyvivikCvDbPoint* a0, uint a1) => default;
  internal static bool aafs(CyvivikCvDbPoint* a0) => default;
  internal static bool aaft(CyvivikCvDbPoint* a0) => default;
  internal static bool aagb(CyvivikCvDbPointGroup* a0) => default;
  internal static bool aahe(CyvivikCvDbPointGroup* a0) => default;
  internal static bool aahh(CyvivikCvDbPointGroup* a0) => default;
  internal static bool aahi(CyvivikCvDbPointGroup* a0, CyvivikCvDbPoint* a1) => default;
  internal static bool aahj(CyvivikCvDbPointGroup* a0, uint a1) => default;
  internal static bool aahn(CyvivikCvDbPointGroupManager* a0, uint a1) => default;
  internal static bool aanr(CyvivikCvDbLabelStyleComponent* a0) => default;
  internal static bool aasj(CyvivikCvDbStylePartDisplaySettings* a0) => default;
  internal static bool aaxy(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aayh(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aayi(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aayj(CyvivikCvDbTinSurface* a0, bool a1) => default;
  internal static bool aayk(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aayl(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aaym(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aayn(CyvivikCvDbTinSurface* a0, bool a1) => default;
  internal static bool aayo(CyvivikCvDbTinSurface* a0) => default;
  internal static bool aayp(CyvivikCvDbTinSurface* a0) => default;
  internal static bool AddDrawingObjectsGetApplyEdges(CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects* a0) => default;
  internal static bool adqj(CyvivikCvDbGisLayer* a0, CyvivikCvGisFeatureAttributeDefinition* a1) => default;
  internal static bool adqm(CyvivikCvDbGisLayer* a0, ulong a1) => default;
  internal static bool adqp(CyvivikCvDbGisFeature* a0, CyvivikCvGisFeatureAttributeData* a1) => default;
  internal static bool adqv(CyvivikCvDbGisFeature* a0, CyvivikCvGisFeatureAttribute* a1) => default;
  internal static bool adqx(CyvivikCvGisTable* a0, CyvivikCvGisFeatureAttributeData* a1) => default;
  internal static bool adqz(CyvivikCvGisTable* a0) => default;
  internal static bool adrb(CyvivikCvGisFeatureAttributeData* a0, CyvivikCvGisFeatureAttribute* a1) => default;
  internal static bool adrd(CyvivikCvGisFeatureAttributeData* a0) => default;
  internal static bool adrg(CyvivikCvGisLayerDefinition* a0, CyvivikCvGisFeatureAttributeDefinition* a1) => default;
  internal static bool adri(CyvivikCvGisLayerDefinition* a0) => default;
  internal static bool adrk(CyvivikCvGisFeatureAttribute* a0, double a1) => default;
  internal static bool adrk(CyvivikCvGisFeatureAttribute* a0, int a1) => default;
  internal static bool adrk(CyvivikCvGisFeatureAttribute* a0, long a1) => default;
  internal static bool CreateFromLandXMLGetScaleToDwgUnits(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0) => default;
  internal static bool DensifyGetEnabled(void* a0) => default;
  internal static bool GradingRuleIsValid(CyvivikCvGradingRule* a0) => default;
  internal static bool RemoveElevationsHasMaximumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0) => default;
  internal static bool RemoveElevationsHasMinimumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0) => default;
  internal static bool RemoveOuterEdgesHasMaximumAdjustmentAngle(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0) => default;
  internal static bool RemoveOuterEdgesHasMaximumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0) => default;
  internal static bool RemoveOuterEdgesHasMinimumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0) => default;
  internal static bool SimplifyGetEnabled(void* a0) => default;
  internal static bool TinConstraintIsDbResident(CyvivikCvDbTinSurfaceConstraint* a0) => default;
  internal static bool TinPointIsValid(CyvivikCvTinPoint* a0) => default;
  internal static bool TinTriangleIsValid(CyvivikCvTinTriangle* a0) => default;
  internal static bool TrianglesVisibilityGetVisible(CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility* a0) => default;
  internal static bool zyj(CyvivikCvDbView* a0, double a1) => default;
  internal static bool zyl(CyvivikCvDbView* a0, double a1) => default;
  internal static bool zyn(CyvivikCvDbView* a0, double a1) => default;
  internal static bool zyp(CyvivikCvDbView* a0, double a1) => default;
  internal static bool zyr(CyvivikCvDbView* a0, double a1) => default;
  internal static char* aacm(CyvivikCvDbObject* a0) => default;
  internal static char* aaco(CyvivikCvDbObject* a0) => default;
  internal static char* aafn(CyvivikCvDbPoint* a0) => default;
  internal static char* aafp(CyvivikCvDbPoint* a0) => default;
  internal static char* aagd(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagf(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagh(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagj(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagl(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagn(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagp(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagr(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagt(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagv(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagx(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aagz(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aahb(CyvivikCvDbPointGroup* a0) => default;
  internal static char* aahd(CyvivikCvDbPointGroup* a0) => default;
  internal static char* CreateFromC3DGetFilePath(CyvivikCvDbTinSurfaceDefinitionCreateFromC3D* a0) => default;
  internal static char* CreateFromC3DGetSurfaceName(CyvivikCvDbTinSurfaceDefinitionCreateFromC3D* a0) => default;
  internal static char* CreateFromLandXMLGetFilePath(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0) => default;
  internal static char* CreateFromLandXMLGetSurfaceName(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0) => default;
  internal static char* ssi(AcDbCivilDbCurve* a0) => default;
  internal static char* ssk(AcDbCivilDbCurve* a0) => default;
  internal static CyvivikCvDbLabelStyleComponent.LabelAnchor aanl(CyvivikCvDbLabelStyleComponent* a0) => default;
  internal static CyvivikCvDbTinSurface.ETinSurfaceStyle aaya(CyvivikCvDbTinSurface* a0) => default;
  internal static CyvivikCvDbTinSurfaceConstraint.ETinConstraintType TinConstraintGetType(CyvivikCvDbTinSurfaceConstraint* a0) => default;
  internal static CyvivikCvGradingRule.EGradingSide GradingRuleGetSide(CyvivikCvGradingRule* a0) => default;
  internal static CyvivikCvGradingRule.EGradingSlopeFormat GradingRuleGetSlopeFormat(CyvivikCvGradingRule* a0) => default;
  internal static CyvivikCvGradingRule.EGradingType GradingRuleGetType(CyvivikCvGradingRule* a0) => default;
  internal static double aaaq(CyvivikCvAttribVariant* a0) => default;
  internal static double aaas(CyvivikCvAttribVariant* a0) => default;
  internal static double aaau(CyvivikCvAttribVariant* a0) => default;
  internal static double aaaw(CyvivikCvAttribVariant* a0) => default;
  internal static double aaay(CyvivikCvAttribVariant* a0) => default;
  internal static double aaba(CyvivikCvAttribVariant* a0) => default;
  internal static double aabc(CyvivikCvAttribVariant* a0) => default;
  internal static double aabe(CyvivikCvAttribVariant* a0) => default;
  internal static double aabg(CyvivikCvAttribVariant* a0) => default;
  internal static double aabi(CyvivikCvAttribVariant* a0) => default;
  internal static double aabk(CyvivikCvAttribVariant* a0) => default;
  internal static double aabm(CyvivikCvAttribVariant* a0) => default;
  internal static double aabo(CyvivikCvAttribVariant* a0) => default;
  internal static double aabq(CyvivikCvAttribVariant* a0) => default;
  internal static double aabs(CyvivikCvAttribVariant* a0) => default;
  internal static double aaet(CyvivikCvDbPoint* a0) => default;
  internal static double aaez(CyvivikCvDbPoint* a0) => default;
  internal static double aafh(CyvivikCvDbPoint* a0) => default;
  internal static double aafj(CyvivikCvDbPoint* a0) => default;
  internal static double aafl(CyvivikCvDbPoint* a0) => default;
  internal static double aasb(CyvivikCvDbStylePartDisplaySettings* a0) => default;
  internal static double adrm(CyvivikCvGisFeatureAttribute* a0) => default;
  internal static double GradingOffsetRuleGetOffset(CyvivikCvGradingSlopeOffsetRule* a0) => default;
  internal static double GradingOffsetRuleGetSlope(CyvivikCvGradingSlopeOffsetRule* a0) => default;
  internal static double GradingRuleRadToSlope(CyvivikCvGradingRule.EGradingSlopeFormat a0, double a1) => default;
  internal static double GradingRuleSlopeToRad(CyvivikCvGradingRule.EGradingSlopeFormat a0, double a1) => default;
  internal static double GradingSurfaceRuleGetCutSlope(CyvivikCvGradingSlopeSurfaceRule* a0) => default;
  internal static double GradingSurfaceRuleGetFillSlope(CyvivikCvGradingSlopeSurfaceRule* a0) => default;
  internal static double RiseLowerGetOffset(CyvivikCvDbTinSurfaceDefinitionRiseLower* a0) => default;
  internal static double SimplifyGetElevationDiff(void* a0) => default;
  internal static double SimplifyGetRadius(void* a0) => default;
  internal static double TinConstraintGetMidOrdinateDistance(CyvivikCvDbTinSurfaceConstraint* a0) => default;
  internal static double zoq(CyvivikCvDb3dAlignment* a0) => default;
  internal static double? RemoveElevationsGetMaximumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0) => default;
  internal static double? RemoveElevationsGetMinimumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0) => default;
  internal static double? RemoveOuterEdgesGetMaximumAdjustmentAngle(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0) => default;
  internal static double? RemoveOuterEdgesGetMaximumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0) => default;
  internal static double? RemoveOuterEdgesGetMinimumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0) => default;
  internal static EGisAttrType adrr(CyvivikCvGisFeatureAttribute* a0) => default;
  internal static EGisAttrType adrv(CyvivikCvGisFeatureAttributeDefinition* a0) => default;
  internal static int aann(CyvivikCvDbLabelStyleComponent* a0) => default;
  internal static bool aaxq(CyvivikCvDbTinSurface* a0, ushort a1) => true;
  internal static bool aaxs(CyvivikCvDbTinSurface* a0, ushort a1) => true;
  internal static bool aaxu(CyvivikCvDbTinSurface* a0, double a1) => true;
  internal static bool aaxw(CyvivikCvDbTinSurface* a0, double a1) => true;
  internal static bool aaxz(CyvivikCvDbTinSurface* a0, CyvivikCvDbTinSurface.ETinSurfaceStyle a1) => true;
  internal static int AddDrawingObjectsGetCrossingsElevation(CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects* a0) => default;
  internal static int adro(CyvivikCvGisFeatureAttribute* a0) => default;
  internal static TinSurfaceDefinitionImp* CloneSurfaceDefinition(CyvivikCvDbTinSurfaceDefinition* a0) => default;
  internal static int CreateFromLandXMLGetDwgUnits(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0) => default;
  internal static void* GetDensifyData(NativeBlockC* a0) => default;
  internal static void* GetSimplifyData(NativeBlockB* a0) => default;
  internal static bool GradingOffsetRuleSetOffset(CyvivikCvGradingSlopeOffsetRule* a0, double a1) => default;
  internal static bool GradingOffsetRuleSetSlope(CyvivikCvGradingSlopeOffsetRule* a0, double a1) => default;
  internal static bool GradingRuleSetSide(CyvivikCvGradingRule* a0, CyvivikCvGradingRule.EGradingSide a1) => default;
  internal static bool GradingRuleSetSlopeFormat(CyvivikCvGradingRule* a0, CyvivikCvGradingRule.EGradingSlopeFormat a1) => default;
  internal static bool GradingSurfaceRuleSetCutSlope(CyvivikCvGradingSlopeSurfaceRule* a0, double a1) => default;
  internal static bool GradingSurfaceRuleSetFillSlope(CyvivikCvGradingSlopeSurfaceRule* a0, double a1) => default;
  internal static TinSurfaceDefinitionImp* NewAddDrawingObjects() => default;
  internal static TinSurfaceDefinitionImp* NewAddFromFiles() => default;
  internal static TinSurfaceDefinitionImp* NewAddFromPointClouds() => default;
  internal static TinSurfaceDefinitionImp* NewAddPointGroups() => default;
  internal static TinSurfaceDefinitionImp* NewCreateFromC3D() => default;
  internal static TinSurfaceDefinitionImp* NewCreateFromLandXML() => default;
  internal static TinSurfaceDefinitionImp* NewRemoveElevations() => default;
  internal static TinSurfaceDefinitionImp* NewRemoveOuterEdges() => default;
  internal static TinSurfaceDefinitionImp* NewRiseLower() => default;
  internal static TinSurfaceDefinitionImp* NewTrianglesVisibility() => default;
  internal static int TinPointCompare(CyvivikCvTinPoint* a0, CyvivikCvTinPoint* a1) => default;
  internal static int TinPointHash(CyvivikCvTinPoint* a0) => default;
  internal static int TinTriangleCompare(CyvivikCvTinTriangle* a0, CyvivikCvTinTriangle* a1) => default;
  internal static int TinTriangleHash(CyvivikCvTinTriangle* a0) => default;
  internal static long adrn(CyvivikCvGisFeatureAttribute* a0) => default;
  internal static Teigha.DatabaseServices.LineWeight aarz(CyvivikCvDbStylePartDisplaySettings* a0) => default;
  internal static Teigha.DatabaseServices.PlotStyleNameType aarx(CyvivikCvDbStylePartDisplaySettings* a0) => default;
  internal static TinSurfaceVertexImp* ConstructTinSurfaceVertexImp(TinSurfaceVertexImp* a0, TinSurfaceVertexImp* a1) => default;
  internal static uint aafr(CyvivikCvDbPoint* a0) => default;
  internal static uint aahg(CyvivikCvDbPointGroup* a0) => default;
  internal static uint aaho(CyvivikCvDbPointGroupManager* a0) => default;
  internal static uint aahp(CyvivikCvDbPointGroupManager* a0) => default;
  internal static uint aayq(CyvivikCvDbTinSurface* a0) => default;
  internal static uint RemoveElevationsGetRemovedCount(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0) => default;
  internal static uint SimplifyGetNewPointCount(void* a0) => default;
  internal static uint SimplifyGetOriginalPointCount(void* a0) => default;
  internal static ulong adrf(CyvivikCvGisFeatureAttributeData* a0) => default;
  internal static ulong TinConstraintGetId(CyvivikCvDbTinSurfaceConstraint* a0) => default;
  internal static uint aact(CyvivikCvDbObjectManager* a0) => default;
  internal static int adqh(CyvivikCvDbGisLayer* a0) => default;
  internal static bool adqo(CyvivikCvDbGisLayer* a0, ulong a1) => default;
  internal static ulong adqs(CyvivikCvDbGisFeature* a0) => default;
  internal static int adqu(CyvivikCvDbGisFeature* a0) => default;
  internal static double zyk(CyvivikCvDbView* a0) => default;
  internal static double zym(CyvivikCvDbView* a0) => default;
  internal static double zyo(CyvivikCvDbView* a0) => default;
  internal static double zyq(CyvivikCvDbView* a0) => default;
  internal static double zys(CyvivikCvDbView* a0) => default;
  internal static uint zyy(CyvivikCvDbView* a0) => default;
  internal static void aaan(CyvivikCvAttribVariant* a0, bool a1) { }
  internal static void aaap(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aaar(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aaat(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aaav(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aaax(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aaaz(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabb(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabd(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabf(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabh(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabj(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabl(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabn(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabp(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabr(CyvivikCvAttribVariant* a0, double a1) { }
  internal static void aabt(CyvivikCvAttribVariant* a0) { }
  internal static void aayd(CyvivikCvDbTinSurface* a0, CyvivikCvDbTinSurfaceDefinition* a1) { }
  internal static void aaye(CyvivikCvDbTinSurface* a0) { }
  internal static void AddDrawingObjectsSetApplyEdges(CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects* a0, bool a1) { }
  internal static void AddDrawingObjectsSetCrossingsElevation(CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects* a0, CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects.ETinIntersectionElevation a1) { }
  internal static void adqy(CyvivikCvGisTable* a0, ulong a1) { }
  internal static void adrc(CyvivikCvGisFeatureAttributeData* a0, ulong a1) { }
  internal static void adrh(CyvivikCvGisLayerDefinition* a0, ulong a1) { }
  internal static void adru(CyvivikCvGisFeatureAttributeDefinition* a0, EGisAttrType a1) { }
  internal static void CreateFromLandXMLSetDwgUnits(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0, Teigha.DatabaseServices.UnitsValue a1) { }
  internal static void CreateFromLandXMLSetScaleToDwgUnits(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0, bool a1) { }
  internal static void DensifySetEnabled(void* a0, bool a1) { }
  internal static void operatorDelete(TinSurfaceTriangle* a0, int a1) { }
  internal static void RemoveElevationsSetHasMaximumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0, bool a1) { }
  internal static void RemoveElevationsSetHasMinimumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0, bool a1) { }
  internal static void RemoveElevationsSetMaximumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0, double a1) { }
  internal static void RemoveElevationsSetMinimumElevation(CyvivikCvDbTinSurfaceDefinitionRemoveElevations* a0, double a1) { }
  internal static void RemoveOuterEdgesSetHasMaximumAdjustmentAngle(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0, bool a1) { }
  internal static void RemoveOuterEdgesSetHasMaximumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0, bool a1) { }
  internal static void RemoveOuterEdgesSetHasMinimumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0, bool a1) { }
  internal static void RemoveOuterEdgesSetMaximumAdjustmentAngle(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0, double a1) { }
  internal static void RemoveOuterEdgesSetMaximumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0, double a1) { }
  internal static void RemoveOuterEdgesSetMinimumLength(CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges* a0, double a1) { }
  internal static void RiseLowerSetOffset(CyvivikCvDbTinSurfaceDefinitionRiseLower* a0, double a1) { }
  internal static void SimplifySetElevationDiff(void* a0, double a1) { }
  internal static void SimplifySetEnabled(void* a0, bool a1) { }
  internal static void SimplifySetRadius(void* a0, double a1) { }
  internal static void tfy(AcCivilTinPoint* a0, AcCivilTinPoint* a1) { }
  internal static void tfz(AcCivilTinPoint* a0) { }
  internal static void TinConstraintSetMidOrdinateDistance(CyvivikCvDbTinSurfaceConstraint* a0, double a1) { }
  internal static void TrianglesVisibilitySetVisible(CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility* a0, bool a1) { }
}

public unsafe partial struct RenmeFen
{
  public unsafe partial struct TinSurfaceDefinitionAddLineImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionAddLinesImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionAddPointImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionAddPointsImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionCreateFromFacesImp
  {
    internal static bool get_isApplyEdgeVisibility(CyvivikCvDbTinSurfaceDefinitionCreateFromFaces* a0) => default;
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
    internal static void set_isApplyEdgeVisibility(CyvivikCvDbTinSurfaceDefinitionCreateFromFaces* a0, bool a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionDeleteEdgeImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionDeleteEdgesImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionDeletePointImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionDeletePointsImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionGroupImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
    internal static uint get_subDefinitionCount(CyvivikCvDbTinSurfaceDefinitionGroupDefs* a0) => default;
    internal static void addSubDefinitionAt(CyvivikCvDbTinSurfaceDefinitionGroupDefs* a0, CyvivikCvDbTinSurfaceDefinition* a1) { }
    internal static void eraseSubDefinitionAt(CyvivikCvDbTinSurfaceDefinitionGroupDefs* a0, uint a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionModifyPointElevationImp
  {
    internal static bool get_isDeltaElevation(CyvivikCvDbTinSurfaceDefinitionModifyPointElevation* a0) => default;
    internal static double get_elevation(CyvivikCvDbTinSurfaceDefinitionModifyPointElevation* a0) => default;
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
    internal static void set_elevation(CyvivikCvDbTinSurfaceDefinitionModifyPointElevation* a0, double a1) { }
    internal static void set_isDeltaElevation(CyvivikCvDbTinSurfaceDefinitionModifyPointElevation* a0, bool a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionModifyPointsElevationImp
  {
    internal static bool get_isDeltaElevation(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation* a0) => default;
    internal static double get_elevation(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation* a0) => default;
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
    internal static void set_elevation(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation* a0, double a1) { }
    internal static void set_isDeltaElevation(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation* a0, bool a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionModifyPointsElevationsImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionMovePointImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionMovePointsImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionSwapEdgeImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
  public unsafe partial struct TinSurfaceDefinitionTransformImp
  {
    internal static TinSurfaceDefinitionImp* copy_0(CyvivikCvDbTinSurfaceDefinition* a0) => default;
    internal static TinSurfaceDefinitionImp* create() => default;
  }
}

public unsafe partial struct CyvivikCvDbHAlignmentArc { }
public unsafe partial struct CyvivikCvDbHAlignmentLine { }
public unsafe partial struct CyvivikCvDbVAlignmentArc { }
public unsafe partial struct CyvivikCvDbVAlignmentCurve { }
public unsafe partial struct CyvivikCvDbVAlignmentParabola { }
public unsafe partial struct CyvivikCvDbEntity { }

// The native surface-definition step: its typed accessors, flags and id. `new TinSurfaceDefinitionImp(imp)`
// is the engine's copy on the native heap (operator new), handed on as a pointer.
public unsafe partial struct TinSurfaceDefinitionImp
{
  public TinSurfaceDefinitionImp(TinSurfaceDefinitionImp* other) { if (other != null) this = *other; }
  public static implicit operator TinSurfaceDefinitionImp*(TinSurfaceDefinitionImp value)
  {
    TinSurfaceDefinitionImp* copy = (TinSurfaceDefinitionImp*)Module1.@new((ulong)sizeof(TinSurfaceDefinitionImp));
    *copy = value;
    return copy;
  }
  public EType GetSurfaceDefinitionType() => default;
  public bool IsValid() => default;
  public bool IsUpdateNeeded() => default;
  public bool IsSubDefinition() => default;
  public bool IsEnabled() => default;
  public void IsEnabled(bool value) { }
  public bool IsReadOnly() => default;
  public void IsReadOnly(bool value) { }
  public ulong DefinitionId() => default;
  public RenmeFen.TinSurfaceDefinitionTransformImp* Transform() => default;
  public RenmeFen.TinSurfaceDefinitionAddPointImp* AddPoint() => default;
  public RenmeFen.TinSurfaceDefinitionAddPointsImp* AddPoints() => default;
  public RenmeFen.TinSurfaceDefinitionDeletePointImp* DeletePoint() => default;
  public RenmeFen.TinSurfaceDefinitionDeletePointsImp* DeletePoints() => default;
  public RenmeFen.TinSurfaceDefinitionSwapEdgeImp* SwapEdge() => default;
  public RenmeFen.TinSurfaceDefinitionMovePointImp* MovePoint() => default;
  public RenmeFen.TinSurfaceDefinitionMovePointsImp* MovePoints() => default;
  public RenmeFen.TinSurfaceDefinitionDeleteEdgeImp* DeleteEdge() => default;
  public RenmeFen.TinSurfaceDefinitionDeleteEdgesImp* DeleteEdges() => default;
  public RenmeFen.TinSurfaceDefinitionAddLineImp* AddLine() => default;
  public RenmeFen.TinSurfaceDefinitionAddLinesImp* AddLines() => default;
  public RenmeFen.TinSurfaceDefinitionModifyPointElevationImp* ModifyPointElevation() => default;
  public RenmeFen.TinSurfaceDefinitionModifyPointsElevationImp* ModifyPointsElevation() => default;
  public RenmeFen.TinSurfaceDefinitionModifyPointsElevationsImp* ModifyPointsElevations() => default;
  public RenmeFen.TinSurfaceDefinitionCreateFromFacesImp* CreateFromFaces() => default;
  public TinSurfaceDefinitionAddDrawingObjectsImp* AddDrawingObjects() => default;
  public TinSurfaceDefinitionRiseLowerImp* RiseLower() => default;
  public TinSurfaceDefinitionCreateFromLandXMLImp* CreateFromLandXML() => default;
  public TinSurfaceDefinitionAddFromFilesImp* AddFromFiles() => default;
  public TinSurfaceDefinitionAddPointGroupsImp* AddPointGroups() => default;
  public TinSurfaceDefinitionAddFromPointCloudsImp* AddFromPointClouds() => default;
  public RenmeFen.TinSurfaceDefinitionGroupImp* Group() => default;
  public TinSurfaceDefinitionCreateFromC3DImp* CreateFromC3D() => default;
  public TinSurfaceDefinitionRemoveOuterEdgesImp* RemoveOuterEdges() => default;
  public TinSurfaceDefinitionTrianglesVisibilityImp* TrianglesVisibility() => default;
  public TinSurfaceDefinitionRemoveElevationsImp* RemoveElevations() => default;
}
public unsafe partial struct RenmeFen
{
  public unsafe partial struct TinSurfaceDefinitionTransformImp
  {
    internal static Teigha.Geometry.Matrix3d get_transform(CyvivikCvDbTinSurfaceDefinitionTransform* a0) => default;
    internal static void set_transform(CyvivikCvDbTinSurfaceDefinitionTransform* a0, Teigha.Geometry.Matrix3d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionAddPointImp
  {
    internal static Teigha.Geometry.Point3d get_position(CyvivikCvDbTinSurfaceDefinitionAddPoint* a0) => default;
    internal static void set_position(CyvivikCvDbTinSurfaceDefinitionAddPoint* a0, Teigha.Geometry.Point3d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionAddPointsImp
  {
    internal static Teigha.Geometry.Point3dCollection get_positions(CyvivikCvDbTinSurfaceDefinitionAddPoints* a0) => default;
    internal static void set_positions(CyvivikCvDbTinSurfaceDefinitionAddPoints* a0, Teigha.Geometry.Point3dCollection a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionDeletePointImp
  {
    internal static Teigha.Geometry.Point2d get_position(CyvivikCvDbTinSurfaceDefinitionDeletePoint* a0) => default;
    internal static void set_position(CyvivikCvDbTinSurfaceDefinitionDeletePoint* a0, Teigha.Geometry.Point2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionDeletePointsImp
  {
    internal static Teigha.Geometry.Point2dCollection get_positions(CyvivikCvDbTinSurfaceDefinitionDeletePoints* a0) => default;
    internal static void set_positions(CyvivikCvDbTinSurfaceDefinitionDeletePoints* a0, Teigha.Geometry.Point2dCollection a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionSwapEdgeImp
  {
    internal static Teigha.Geometry.Point2d get_position(CyvivikCvDbTinSurfaceDefinitionSwapEdge* a0) => default;
    internal static void set_position(CyvivikCvDbTinSurfaceDefinitionSwapEdge* a0, Teigha.Geometry.Point2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionMovePointImp
  {
    internal static Teigha.Geometry.Point2d get_position(CyvivikCvDbTinSurfaceDefinitionMovePoint* a0) => default;
    internal static void set_position(CyvivikCvDbTinSurfaceDefinitionMovePoint* a0, Teigha.Geometry.Point2d a1) { }
    internal static Teigha.Geometry.Vector2d get_displacement(CyvivikCvDbTinSurfaceDefinitionMovePoint* a0) => default;
    internal static void set_displacement(CyvivikCvDbTinSurfaceDefinitionMovePoint* a0, Teigha.Geometry.Vector2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionMovePointsImp
  {
    internal static Teigha.Geometry.Point2dCollection get_positions(CyvivikCvDbTinSurfaceDefinitionMovePoints* a0) => default;
    internal static void set_positions(CyvivikCvDbTinSurfaceDefinitionMovePoints* a0, Teigha.Geometry.Point2dCollection a1) { }
    internal static Teigha.Geometry.Vector2d get_displacement(CyvivikCvDbTinSurfaceDefinitionMovePoints* a0) => default;
    internal static void set_displacement(CyvivikCvDbTinSurfaceDefinitionMovePoints* a0, Teigha.Geometry.Vector2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionDeleteEdgeImp
  {
    internal static Teigha.Geometry.Point2d get_position(CyvivikCvDbTinSurfaceDefinitionDeleteEdge* a0) => default;
    internal static void set_position(CyvivikCvDbTinSurfaceDefinitionDeleteEdge* a0, Teigha.Geometry.Point2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionDeleteEdgesImp
  {
    internal static System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionDeleteEdges.EdgePolygon> get_edgePolygons(CyvivikCvDbTinSurfaceDefinitionDeleteEdges* a0) => default;
    internal static void set_edgePolygons(CyvivikCvDbTinSurfaceDefinitionDeleteEdges* a0, System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionDeleteEdges.EdgePolygon> a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionAddLineImp
  {
    internal static Teigha.Geometry.LineSegment2d get_line(CyvivikCvDbTinSurfaceDefinitionAddLine* a0) => default;
    internal static void set_line(CyvivikCvDbTinSurfaceDefinitionAddLine* a0, Teigha.Geometry.LineSegment2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionAddLinesImp
  {
    internal static System.Collections.Generic.IEnumerable<Teigha.Geometry.LineSegment2d> get_lines(CyvivikCvDbTinSurfaceDefinitionAddLines* a0) => default;
    internal static void set_lines(CyvivikCvDbTinSurfaceDefinitionAddLines* a0, System.Collections.Generic.IEnumerable<Teigha.Geometry.LineSegment2d> a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionModifyPointElevationImp
  {
    internal static Teigha.Geometry.Point2d get_position(CyvivikCvDbTinSurfaceDefinitionModifyPointElevation* a0) => default;
    internal static void set_position(CyvivikCvDbTinSurfaceDefinitionModifyPointElevation* a0, Teigha.Geometry.Point2d a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionModifyPointsElevationImp
  {
    internal static Teigha.Geometry.Point2dCollection get_positions(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation* a0) => default;
    internal static void set_positions(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation* a0, Teigha.Geometry.Point2dCollection a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionModifyPointsElevationsImp
  {
    internal static System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevations.PointElevation> get_elevations(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevations* a0) => default;
    internal static void set_elevations(CyvivikCvDbTinSurfaceDefinitionModifyPointsElevations* a0, System.Collections.Generic.IEnumerable<Seltevel.Civil.TinSurfaceDefinitionModifyPointsElevations.PointElevation> a1) { }
  }
  public unsafe partial struct TinSurfaceDefinitionCreateFromFacesImp
  {
    internal static System.Collections.Generic.IEnumerable<Teigha.DatabaseServices.Face> get_faces(CyvivikCvDbTinSurfaceDefinitionCreateFromFaces* a0) => default;
    internal static void set_faces(CyvivikCvDbTinSurfaceDefinitionCreateFromFaces* a0, System.Collections.Generic.IEnumerable<Teigha.DatabaseServices.Face> a1) { }
  }
}
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddLine { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddLines { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddPoint { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddPoints { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionDeleteEdge { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionDeleteEdges { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionDeletePoint { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionDeletePoints { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionModifyPointsElevations { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionMovePoint { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionMovePoints { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionSwapEdge { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionTransform { }

// Native member functions of the civil objects, called through their pointers.
public unsafe partial struct CyvivikCvStationEquations
{
  public double refStartingLength() => default;
  public bool setRefStartingLength(double a1) => default;
  public double refRawStartingStation() => default;
  public bool setRefRawStartingStation(double a1) => default;
  public double startingStation() => default;
  public ulong count() => default;
  public double getStationBack(ulong a1) => default;
  public double getStation(double a1) => default;
  public double getRawStation(double a1) => default;
  public double getLength(double a1) => default;
  public bool addStationEquation(CyvivikCvStationEquation* a1) => default;
  public bool removeAllStationEquations() => default;
  public bool update() => default;
}
public unsafe partial struct CyvivikCvStationEquation
{
  public bool isNull() => default;
  public CyvivikCvStationEquation.EStationEquationType equationType() => default;
  public bool setEquationType(CyvivikCvStationEquation.EStationEquationType a1) => default;
  public double rawStation() => default;
  public bool setRawStation(double a1) => default;
  public double stationForward() => default;
  public bool setStationForward(double a1) => default;
}
public unsafe partial struct CivilLabelStyleTextImp
{
  public double textHeight() => default;
  public Acad.ErrorStatus setTextHeight(double a1) => default;
  public int textHeightExprIndex() => default;
  public Acad.ErrorStatus setTextHeightExprIndex(int a1) => default;
  public double textAngle() => default;
  public Acad.ErrorStatus setTextAngle(double a1) => default;
  public int textAngleExprIndex() => default;
  public Acad.ErrorStatus setTextAngleExprIndex(int a1) => default;
  public Teigha.DatabaseServices.AttachmentPoint textAttachment() => default;
  public Acad.ErrorStatus setTextAttachment(Teigha.DatabaseServices.AttachmentPoint a1) => default;
  public Teigha.DatabaseServices.LineWeight textLineWeight() => default;
  public Acad.ErrorStatus setTextLineWeight(Teigha.DatabaseServices.LineWeight a1) => default;
  public double textMaximumWidth() => default;
  public Acad.ErrorStatus setTextMaximumWidth(double a1) => default;
  public int textMaximumWidthExprIndex() => default;
  public Acad.ErrorStatus setTextMaximumWidthExprIndex(int a1) => default;
  public bool allowCurvedText() => default;
  public Acad.ErrorStatus setAllowCurvedText(bool a1) => default;
  public bool borderIsVisible() => default;
  public Acad.ErrorStatus setBorderIsVisible(bool a1) => default;
  public int borderType() => default;
  public Acad.ErrorStatus setBorderType(CyvivikCvDbLabelStyle.BorderType a1) => default;
  public bool borderBackgroudMask() => default;
  public Acad.ErrorStatus setBorderBackgroudMask(bool a1) => default;
  public double borderGap() => default;
  public Acad.ErrorStatus setBorderGap(double a1) => default;
  public int borderGapExprIndex() => default;
  public Acad.ErrorStatus setBorderGapExprIndex(int a1) => default;
  public Teigha.DatabaseServices.LineWeight borderLineWeight() => default;
  public Acad.ErrorStatus setBorderLineWeight(Teigha.DatabaseServices.LineWeight a1) => default;
  public Teigha.DatabaseServices.TextHorizontalMode textHorizontalAlignment() => default;
  public Acad.ErrorStatus setTextHorizontalAlignment(Teigha.DatabaseServices.TextHorizontalMode a1) => default;
}
public unsafe partial struct CyvivikCvDbHAlignmentCurve
{
  public double startStation() => default;
  public double endStation() => default;
  public double length() => default;
}
public unsafe partial struct CivilSymbolStyleImp
{
  public int symbolType() => default;
  public Acad.ErrorStatus setSymbolType(CyvivikCvDbSymbolStyle.SymbolType a1) => default;
  public int customSymbol() => default;
  public Acad.ErrorStatus setCustomSymbol(CyvivikCvDbSymbolStyle.CustomSymbol a1) => default;
  public bool squareFrame() => default;
  public Acad.ErrorStatus setSquareFrame(bool a1) => default;
  public bool circleFrame() => default;
  public Acad.ErrorStatus setCircleFrame(bool a1) => default;
  public double size() => default;
  public Acad.ErrorStatus setSize(double a1) => default;
  public double rotationAngle() => default;
  public Acad.ErrorStatus setRotationAngle(double a1) => default;
  public int scalingType() => default;
  public Acad.ErrorStatus setScalingType(CyvivikCvDbStyle.ScalingType a1) => default;
  public int orientationReference() => default;
  public Acad.ErrorStatus setOrientationReference(CyvivikCvDbStyle.OrientationRef a1) => default;
  public double maximumSize() => default;
  public Acad.ErrorStatus setMaximumSize(double a1) => default;
  public uint PDMODE() => default;
  public Acad.ErrorStatus setPDMODE(uint a1) => default;
}

public unsafe partial struct CyvivikCvDbVAlignmentElement
{
  public enum EElementType { eUndefined = 0, eTangent = 1, eArc = 2, eParabola = 3, ePVI = 100 }
}

public enum ETinGradingStatus { GradingNoStatus = 0, GradingOk = 1 }

public unsafe partial struct CvAttribVariant
{
  public void* mVal;
}

internal unsafe partial class Module1
{
  // A new native attribute value of the given type: the variant followed by its 8-byte storage.
  internal static void* CreateAttribVariant(Seltevel.Civil.DataType type) => @new(16uL);
}

public unsafe partial struct ModelerGeometryInterop
{
  internal static unsafe partial class GradingInterop { }
  internal static unsafe partial class TinSurfaceInterop { }
  internal static unsafe partial class VolumeSurfacePropertiesInterop { }
  internal static unsafe partial class TerrainSurfacePropertiesInterop { }
  internal static unsafe partial class TinVolumeSurfaceInterop { }
  internal static unsafe partial class TinSurfacePropertiesInterop { }
  internal static unsafe partial class GeneralSurfacePropertiesInterop { }
}
public unsafe partial struct ModelerGeometryInterop
{
  internal static unsafe partial class GeneralSurfacePropertiesInterop
  {
    internal static double MaxElevation(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
    internal static double MinElevation(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
    internal static ulong NumberOfPoints(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
  }
  internal static unsafe partial class GradingInterop
  {
    internal static bool IsAssociative(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static bool IsClosed(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static bool IsDrawInfill(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static double MidOrdinateDist(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static double RegionEnd(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static double RegionStart(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static double SegmentMaxAngle(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static double SegmentMaxLength(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static bool SetAssociative(ModelerGeometryInterop.CyvivikCvDbGrading* a0, bool a1) => default;
    internal static bool SetCalculationMethod(ModelerGeometryInterop.CyvivikCvDbGrading* a0, ModelerGeometryInterop.CyvivikCvDbGrading.EGradingCalculationMethod a1) => default;
    internal static Seltevel.CivilTin.TinGradingStatus SetDrawInfill(ModelerGeometryInterop.CyvivikCvDbGrading* a0, bool a1) => Seltevel.CivilTin.TinGradingStatus.GradingOk;
    internal static Seltevel.CivilTin.TinGradingStatus SetMidOrdinateDist(ModelerGeometryInterop.CyvivikCvDbGrading* a0, double a1) => Seltevel.CivilTin.TinGradingStatus.GradingOk;
    internal static Seltevel.CivilTin.TinGradingStatus SetRegionEnd(ModelerGeometryInterop.CyvivikCvDbGrading* a0, double a1) => Seltevel.CivilTin.TinGradingStatus.GradingOk;
    internal static Seltevel.CivilTin.TinGradingStatus SetRegionStart(ModelerGeometryInterop.CyvivikCvDbGrading* a0, double a1) => Seltevel.CivilTin.TinGradingStatus.GradingOk;
    internal static Seltevel.CivilTin.TinGradingStatus SetRule(ModelerGeometryInterop.CyvivikCvDbGrading* a0, ModelerGeometryInterop.CyvivikCvGradingRule* a1) => default;
    internal static Seltevel.CivilTin.TinGradingStatus SetSegmentMaxAngle(ModelerGeometryInterop.CyvivikCvDbGrading* a0, double a1) => Seltevel.CivilTin.TinGradingStatus.GradingOk;
    internal static Seltevel.CivilTin.TinGradingStatus SetSegmentMaxLength(ModelerGeometryInterop.CyvivikCvDbGrading* a0, double a1) => Seltevel.CivilTin.TinGradingStatus.GradingOk;
    internal static bool SetVisualStyle(ModelerGeometryInterop.CyvivikCvDbGrading* a0, ModelerGeometryInterop.CyvivikCvDbGrading.EGradingVisualStyle a1) => default;
    internal static Seltevel.CivilTin.TinGradingCalculationMethod GetCalculationMethod(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static Seltevel.CivilTin.TinGradingStatus SetInputData(ModelerGeometryInterop.CyvivikCvDbGrading* a0, ModelerGeometryInterop.AcDbCurve* a1) => default;
    internal static Seltevel.CivilTin.TinGradingStatus Update(ModelerGeometryInterop.CyvivikCvDbGrading* a0, bool a1) => default;
    internal static Seltevel.CivilTin.TinGradingVisualStyle VisualStyle(ModelerGeometryInterop.CyvivikCvDbGrading* a0) => default;
    internal static void ThrowIfGradingStatusInvalid(Seltevel.CivilTin.TinGradingStatus a0) { }
  }
  internal static unsafe partial class TerrainSurfacePropertiesInterop
  {
    internal static double SurfaceArea2d(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
    internal static double SurfaceArea3d(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
  }
  internal static unsafe partial class TinSurfaceInterop
  {
    internal static bool AddConstraint(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, ModelerGeometryInterop.CyvivikCvDbTinSurfaceConstraint* a1, bool a2) => default;
    internal static bool EraseConstraint(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, ulong a1, bool a2) => default;
    internal static bool MergeWith(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, ModelerGeometryInterop.CyvivikCvDbTinSurface* a1) => default;
    internal static bool RaiseSurface(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, double a1) => default;
    internal static bool SetSurfaceElevation(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, double a1) => default;
    internal static bool UpdateConstraint(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, ModelerGeometryInterop.CyvivikCvDbTinSurfaceConstraint* a1) => default;
    internal static ModelerGeometryInterop.CyvivikCvDbTinSurface* Merge(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, ModelerGeometryInterop.CyvivikCvDbTinSurface* a1) => default;
    internal static bool SetAssociative(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
    internal static void UpdateObjectData(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0) { }
  }
  internal static unsafe partial class TinSurfacePropertiesInterop
  {
    internal static ulong NumberOfTriangles(ModelerGeometryInterop.CyvivikCvDbTinSurface* a0, bool a1) => default;
  }
  internal static unsafe partial class TinVolumeSurfaceInterop
  {
    internal static Seltevel.Civil.TinVolumeSurfaceType GetType(ModelerGeometryInterop.CyvivikCvDbVolumeSurface* a0) => default;
  }
  internal static unsafe partial class VolumeSurfacePropertiesInterop
  {
    internal static double CutVolume(ModelerGeometryInterop.CyvivikCvDbVolumeSurface* a0) => default;
    internal static double DepthElevation(ModelerGeometryInterop.CyvivikCvDbVolumeSurface* a0) => default;
    internal static double FillVolume(ModelerGeometryInterop.CyvivikCvDbVolumeSurface* a0) => default;
  }
}

internal unsafe partial class Module1
{
  // TIN topology: triangles of a surface and around a point, edge order.
  internal static ulong TinSurfaceTriangleCount(CyvivikCvDbTinSurface* surface, bool includeInvisible) => 0;
  internal static TinSurfaceTriangleImp* TinSurfaceTriangleAt(CyvivikCvDbTinSurface* surface, ulong index, bool includeInvisible) => null;
  internal static ulong TinPointTriangleCount(CyvivikCvTinPoint* point) => 0;
  internal static TinSurfaceTriangleImp* TinPointTriangleAt(CyvivikCvTinPoint* point, ulong index) => null;
  internal static int TinEdgeCompare(CyvivikCvTinEdge* a0, CyvivikCvTinEdge* a1) => default;

  // CivilTin's native functions.
  internal static double acgetRadiansFromSlopeFormat(ETinSlopeFormat format, double slope) => default;
  internal static double acgetSlopeFormatFromRadians(ETinSlopeFormat format, double angle) => default;
  internal static AcDbCivilTinSurface* acdbCivilMergeTinSurfaces(AcDbCivilTinSurface* theOne, AcDbCivilTinSurface* theOther) => null;
  internal static char* AcDbCivilTinSurface_name(AcDbCivilTinSurface* surface) => null;
  internal static char* AcDbCivilTinSurface_description(AcDbCivilTinSurface* surface) => null;
}

public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddFromFiles { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddPointGroups { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddFromPointClouds { }

internal unsafe partial class Module1
{
  // Surface definitions' inputs.
  internal static void CreateFromC3DSetFilePath(CyvivikCvDbTinSurfaceDefinitionCreateFromC3D* a0, char* a1) { }
  internal static void CreateFromC3DSetSurfaceName(CyvivikCvDbTinSurfaceDefinitionCreateFromC3D* a0, char* a1) { }
  internal static void CreateFromLandXMLSetFilePath(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0, char* a1) { }
  internal static void CreateFromLandXMLSetSurfaceName(CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML* a0, char* a1) { }
  internal static System.Collections.Generic.IEnumerable<string> AddFromFilesGetFilePaths(CyvivikCvDbTinSurfaceDefinitionAddFromFiles* a0) => null;
  internal static void AddFromFilesSetFilePaths(CyvivikCvDbTinSurfaceDefinitionAddFromFiles* a0, System.Collections.Generic.IEnumerable<string> a1) { }
  internal static Teigha.DatabaseServices.ObjectId AddFromFilesGetFormatId(CyvivikCvDbTinSurfaceDefinitionAddFromFiles* a0) => default;
  internal static void AddFromFilesSetFormatId(CyvivikCvDbTinSurfaceDefinitionAddFromFiles* a0, Teigha.DatabaseServices.ObjectId a1) { }
  internal static Teigha.DatabaseServices.ObjectIdCollection AddPointGroupsGetPointGroups(CyvivikCvDbTinSurfaceDefinitionAddPointGroups* a0) => null;
  internal static void AddPointGroupsSetPointGroups(CyvivikCvDbTinSurfaceDefinitionAddPointGroups* a0, Teigha.DatabaseServices.ObjectIdCollection a1) { }
  internal static Teigha.DatabaseServices.ObjectIdCollection AddFromPointCloudsGetPointClouds(CyvivikCvDbTinSurfaceDefinitionAddFromPointClouds* a0) => null;
  internal static void AddFromPointCloudsSetPointClouds(CyvivikCvDbTinSurfaceDefinitionAddFromPointClouds* a0, Teigha.DatabaseServices.ObjectIdCollection a1) { }
  internal static Teigha.Geometry.Point2dCollection TrianglesVisibilityGetPositions(CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility* a0) => null;
  internal static void TrianglesVisibilitySetPositions(CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility* a0, Teigha.Geometry.Point2dCollection a1) { }
}

internal unsafe partial class Module1
{
  // A converted civil entity's record.
  internal static Teigha.DatabaseServices.ObjectId Civil3dEntityInfoGetId(CyvivikCivil3dEntityInfo* info) => default;
  internal static char* Civil3dEntityInfoGetName(CyvivikCivil3dEntityInfo* info) => null;
  internal static char* Civil3dEntityInfoGetDescription(CyvivikCivil3dEntityInfo* info) => null;
}

internal unsafe partial class Module1
{
  // The drawing's civil style managers (CivilExtensions); no drawing holds one here.
  internal static Teigha.DatabaseServices.ObjectId GetCivilSymbolStyleManager(AcDbDatabase* db, bool createIfNeeded) => default;
  internal static Teigha.DatabaseServices.ObjectId GetCivilPointLabelStyleManager(AcDbDatabase* db, bool createIfNeeded) => default;
  internal static Teigha.DatabaseServices.ObjectId GetCivilSurfaceContourLabelStyleManager(AcDbDatabase* db, bool createIfNeeded) => default;
  internal static Teigha.DatabaseServices.ObjectId GetCivilSurfaceElevationLabelStyleManager(AcDbDatabase* db, bool createIfNeeded) => default;
  internal static Teigha.DatabaseServices.ObjectId GetCivilSurfaceSlopeLabelStyleManager(AcDbDatabase* db, bool createIfNeeded) => default;
}
