// Stand-in for the native engine's functions called by the 3D constraint classes of
// 001_Seltevel/src/msclr/RenmeFen.cs (constraints, constraint groups, variables, design tables, component parameters):
// no constraint solver is behind them; each returns success or the default value. The native
// enums have the numbers of the managed enums that are cast to them.
#pragma warning disable
using System;

public unsafe partial struct AcConstraint
{
  public enum Placement { PlacementAny = 0, PlacementOutside = 1, PlacementInside = 2, PlacementKeep = 3 }
  public enum Directions { DirectionsAny = 0, DirectionsSame = 1, DirectionsOpposite = 2, DirectionsKeep = 3 }
  public enum MeasurementMode { MeasurementModeCenter = 0, MeasurementModeBoundary = 1, MeasurementModeCentralPoint = 2 }
}

public unsafe partial struct AcVariable
{
  public enum ExposeMode { Off = 0, On = 1, Undefined = 2 }
  public enum EGdMode { Off = 0, On = 1, Auto = 2 }
}

internal unsafe partial class Module1
{
  internal static AcConstraint* GetConstraint(OdGeometricalConstraint3d* constraint) { return null; }
  internal static AcConstraintsGroup* GetConstraintsGroup(ConstraintsGroup3d* group) { return null; }
  internal static AcVariable* GetVariable(OdAssocVariable* variable) { return null; }
  internal static bool ConstraintIsEnabled(AcConstraint* constraint) { return false; }
  internal static Acad.ErrorStatus ConstraintSetEnabled(AcConstraint* constraint, bool enabled) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus ConstraintSetDirections(AcConstraint* constraint, AcConstraint.Directions directions) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus ConstraintSetMeasurement(AcConstraint* constraint, AcConstraint.MeasurementMode mode, uint index) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus ConstraintSetPlacement(AcConstraint* constraint, AcConstraint.Placement placement, uint index) { return Acad.ErrorStatus.eOk; }
  internal static AcVariable.ExposeMode VariableGetExposeMode(AcVariable* variable) { return AcVariable.ExposeMode.Off; }
  internal static Acad.ErrorStatus VariableSetExposeMode(AcVariable* variable, AcVariable.ExposeMode mode) { return Acad.ErrorStatus.eOk; }
  internal static AcVariable.EGdMode VariableGetGeometryDrivenMode(AcVariable* variable) { return AcVariable.EGdMode.Off; }
  internal static Acad.ErrorStatus VariableSetGeometryDrivenMode(AcVariable* variable, AcVariable.EGdMode mode) { return Acad.ErrorStatus.eOk; }
  internal static void DestroyGeometricalConstraint3d(OdGeometricalConstraint3d* constraint) { }
  internal static void DestroyConstraintsGroup3d(ConstraintsGroup3d* group) { }
  internal static void DestroyAssocVariable(OdAssocVariable* variable) { }
  internal static string acGetComponentParameterExpression(IntPtr blockRefId, string name) { return string.Empty; }
  internal static Acad.ErrorStatus acSetComponentParameterExpression(IntPtr blockRefId, string name, string expression) { return Acad.ErrorStatus.eOk; }
  internal static double acGetComponentParameterValue(IntPtr blockRefId, string name) { return 0.0; }
  internal static string acGetComponentParameterStringValue(IntPtr blockRefId, string name) { return string.Empty; }
}
