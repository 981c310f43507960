/*
 * Wraps native 3D constraint, constraint-group and variable objects in disposable managed classes,
 * and adds static helpers for component parameters plus the enums and fixed-size native layouts
 * they use. Each wrapper member resolves the wrapped pointer to its native interface through its
 * own GetImpObj, calls a Module1 function, passes any returned status to
 * CyvivikInterop.CheckErrStat, and then calls GC.KeepAlive. The KeepAlive keeps the wrapper
 * reachable until the native call returns, so its finalizer cannot run DeleteUnmanagedObject and
 * free the object while it is still in use. Managed enum values are cast straight to native enums,
 * so the numbers must match on both sides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace msclr
{
/// <summary>
/// A pair of static strings: _safe_true is set from a non-null readonly field and _safe_false is
/// null, so the two can be told apart by a null check alone.
/// </summary>
internal struct _detail_class
{
public static String _safe_true = dummy_struct.dummy_string;
public static String _safe_false = null;
public struct dummy_struct
{
public static readonly String dummy_string = "";
}
}
}
namespace Seltevel.Geometrical3dConstraints
{
/// <summary>
/// Owns a native OdGeometricalConstraint3d. It exposes read and write access to the enabled flag,
/// and write-only access to directions, measurement and placement, all through the AcConstraint
/// interface returned by GetImpObj.
/// </summary>
public class Geometrical3dConstraint : global::Teigha.Runtime.DisposableWrapper
{
/// <summary>
/// Casts between these managed enums and AcConstraint's enums keep the underlying integer, so
/// renumbering a member here changes what the native side receives.
/// </summary>
public enum ConstraintType
    {
    Unknown              = 0,
    Angle                = 1,
    Coincident           = 2,
    Concentric           = 3,
    Distance             = 4,
    Fix                  = 5,
    MajorRadius          = 6,
    MinorRadius          = 7,
    Parallel             = 8,
    Perpendicular        = 9,
    PlanarAngle          = 10,
    Radius               = 11,
    RigidSet             = 12,
    Tangent              = 13,
    CircularArray        = 14,
    ObjectAngle          = 15,
    Path                 = 16,
    }
public enum PlacementTypes
    {
    PlacementAny                 = 0,
    PlacementOutside             = 1,
    PlacementInside              = 2,
    PlacementKeep                = 3,
    }
public enum DirectionsTypes
    {
    DirectionsAny                = 0,
    DirectionsSame               = 1,
    DirectionsOpposite           = 2,
    DirectionsKeep               = 3,
    }
public enum MeasurementMode
    {
    MeasurementModeCenter          = 0,
    MeasurementModeBoundary        = 1,
    MeasurementModeCentralPoint    = 2,
    }
/// <summary>
/// The U1 attributes mark the flag as a one-byte boolean where it crosses into native code.
/// </summary>
public unsafe bool IsEnabled
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        bool ret = Module1.ConstraintIsEnabled(GetImpObj());
        global::System.GC.KeepAlive(this);
        return ret;
        }
    [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    set
        {
        // The value is only committed if the status passes CheckErrStat, so a failed set surfaces
        // here rather than being silently ignored.
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetEnabled(GetImpObj(), (bool)(value)));
        global::System.GC.KeepAlive(this);
        }
    }
/// <summary>
/// Setter only; the current directions cannot be read back through this wrapper.
/// </summary>
public unsafe DirectionsTypes Directions
    {
    set
        {
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetDirections(GetImpObj(), (global::AcConstraint.Directions)value));
        global::System.GC.KeepAlive(this);
        }
    }
/// <summary>
/// The arguments go to native code in the reverse order: mode first, then the uint A_0. For
/// example, set_Measurement(1, MeasurementModeBoundary) sends (Boundary, 1).
/// </summary>
public unsafe void set_Measurement(uint A_0, MeasurementMode A_1)
    {
    global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetMeasurement(GetImpObj(), (global::AcConstraint.MeasurementMode)A_1, A_0));
    global::System.GC.KeepAlive(this);
    }
/// <summary>
/// IndexerName makes this indexer appear as Placement to other .NET languages. Setter only: obj[i]
/// = PlacementInside sends (PlacementInside, i) to native code.
/// </summary>
[System.Runtime.CompilerServices.IndexerName("Placement")]
public unsafe PlacementTypes this[uint A_0]
    {
    set
        {
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetPlacement(GetImpObj(), (global::AcConstraint.Placement)value, (uint)A_0));
        global::System.GC.KeepAlive(this);
        }
    }
/// <summary>
/// Sealed, so subclasses cannot change teardown. A null pointer means there is nothing to release.
/// </summary>
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdGeometricalConstraint3d* _unmngObj = (OdGeometricalConstraint3d*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        // The native object is destroyed before its memory is released; reversing the two calls
        // would run destruction on freed memory.
        Module1.DestroyGeometricalConstraint3d((OdGeometricalConstraint3d*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
/// <summary>
/// Every property above goes through this method, so an override changes the target of all of them
/// at once.
/// </summary>
internal virtual unsafe AcConstraint* GetImpObj()
    {
    AcConstraint* __mcret = Module1.GetConstraint((OdGeometricalConstraint3d*)this.UnmanagedObject.ToPointer());
    global::System.GC.KeepAlive(this);
    return __mcret;
    }
}
/// <summary>
/// Only manages lifetime and resolves the group pointer to AcConstraintsGroup; teardown follows the
/// same destroy-then-delete order as Geometrical3dConstraint.
/// </summary>
public class Assoc3dConstraintGroup : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    ConstraintsGroup3d* _unmngObj = (ConstraintsGroup3d*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyConstraintsGroup3d((ConstraintsGroup3d*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
internal virtual unsafe AcConstraintsGroup* GetImpObj()
    {
    AcConstraintsGroup* __mcret = Module1.GetConstraintsGroup((ConstraintsGroup3d*)this.UnmanagedObject.ToPointer());
    global::System.GC.KeepAlive(this);
    return __mcret;
    }
}
public partial class ComponentParameter
{
/// <summary>
/// The pair of block reference id and name is all that identifies a parameter; nothing is checked
/// when these are stored.
/// </summary>
internal global::Teigha.DatabaseServices.ObjectId m_blockRefId;
internal string m_name;
internal ComponentParameter(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    m_blockRefId = blockRefId;
    m_name = name;
    }
}
/// <summary>
/// Static entry points only. Each call builds a new ComponentParameter from the id and name, so
/// nothing is cached between calls.
/// </summary>
public sealed class Assoc3dNetwork
{
/// <summary>
/// Returns a new wrapper without checking that the block reference or the name exists.
/// </summary>
public static ComponentParameter Get3dComponentParameter(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    return new ComponentParameter(blockRefId, name);
    }
[global::System.Obsolete("Use the Expression property of the ComponentParameter class")]
public static void SetComponentParameterExpression(global::Teigha.DatabaseServices.ObjectId blockRefId, string name, string expr)
    {
    // Builds a throwaway parameter just to assign Expression, the same route the recommended
    // property takes.
    global::Seltevel.Geometrical3dConstraints.ComponentParameter comParam = new ComponentParameter(blockRefId, name);
    comParam.Expression = expr;
    }
[global::System.Obsolete("Use the Expression property of the ComponentParameter class")]
public static string Get3dComponentParameterExpression(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    global::Seltevel.Geometrical3dConstraints.ComponentParameter comParam = new ComponentParameter(blockRefId, name);
    return comParam.Expression;
    }
[global::System.Obsolete("Use the Value property of the ComponentParameter class")]
public static double Get3dComponentParameterValue(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    // Reads the numeric Value of a fresh parameter; StringValue below does the same for the string
    // form.
    global::Seltevel.Geometrical3dConstraints.ComponentParameter comParam = new ComponentParameter(blockRefId, name);
    return comParam.Value;
    }
[global::System.Obsolete("Use the StringValue property of the ComponentParameter class")]
public static string Get3dComponentParameterStringValue(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    global::Seltevel.Geometrical3dConstraints.ComponentParameter comParam = new ComponentParameter(blockRefId, name);
    return comParam.StringValue;
    }
}
/// <summary>
/// Owns a native OdAssocVariable and reads and writes its expose and geometry-driven modes through
/// the AcVariable interface from GetImpObj.
/// </summary>
public class Assoc3dVariable : global::Teigha.Runtime.DisposableWrapper
{
public unsafe ExposeMode ExposeMode
    {
    get
        {
        global::AcVariable.ExposeMode ret = Module1.VariableGetExposeMode(GetImpObj());
        global::System.GC.KeepAlive(this);
        // The native mode is cast by value into the managed ExposeMode, so Undefined (2) arrives
        // as 2 unchanged.
        return (ExposeMode)ret;
        }
    set
        {
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.VariableSetExposeMode(GetImpObj(), (global::AcVariable.ExposeMode)value));
        global::System.GC.KeepAlive(this);
        }
    }
/// <summary>
/// Read and write in the same way as ExposeMode; a set goes through CheckErrStat before KeepAlive.
/// </summary>
public unsafe GeometryDrivenMode GeometryDrivenMode
    {
    get
        {
        global::AcVariable.EGdMode ret = Module1.VariableGetGeometryDrivenMode(GetImpObj());
        global::System.GC.KeepAlive(this);
        return (GeometryDrivenMode)ret;
        }
    set
        {
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.VariableSetGeometryDrivenMode(GetImpObj(), (global::AcVariable.EGdMode)value));
        global::System.GC.KeepAlive(this);
        }
    }
/// <summary>
/// Frees only when the pointer is non-null; destroy runs before delete, as in the other wrappers.
/// </summary>
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdAssocVariable* _unmngObj = (OdAssocVariable*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyAssocVariable((OdAssocVariable*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
internal virtual unsafe AcVariable* GetImpObj()
    {
    AcVariable* __mcret = Module1.GetVariable((OdAssocVariable*)this.UnmanagedObject.ToPointer());
    global::System.GC.KeepAlive(this);
    return __mcret;
    }
}
}
/// <summary>
/// A fixed-size opaque layout: Size = 16 pads the single 8-byte long out to 16 bytes, so managed
/// code can hold or point to it without seeing its fields.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcRibbonReactorImp
{
long __padding;
}
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct BimIfcExportReactor2
{
long __padding;
}
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct BimIfcExportReactorInstance2
{
/// <summary>
/// Nested 8-byte layout; here the single long fills the declared size exactly.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.CLSCompliant(false)]
public struct Context
    {
    long __padding;
    }

long __padding;
}
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct BimIfcImportReactor2
{
long __padding;
}
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct BimIfcImportReactorInstance2
{
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.CLSCompliant(false)]
public struct Context
    {
    long __padding;
    }

long __padding;
}
[global::System.Runtime.InteropServices.StructLayout(
    global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16
)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct OdMgObjectFactoryBase
{
/// <summary>
/// Same 16-byte padded layout as AcRibbonReactorImp, with no readable members.
/// </summary>
long __padding;
}
namespace Seltevel.Geometrical3dConstraints
{
/// <summary>
/// Read and written by Assoc3dVariable.ExposeMode through a direct cast to AcVariable.ExposeMode,
/// so these values must stay equal to the native ones.
/// </summary>
public enum ExposeMode
    {
    Off                          = 0,
    On                           = 1,
    Undefined                    = 2,
    }

/// <summary>
/// Cast directly to and from AcVariable.EGdMode by Assoc3dVariable, so Auto must stay 2 on both
/// sides.
/// </summary>
public enum GeometryDrivenMode
    {
    Off                          = 0,
    On                           = 1,
    Auto                         = 2,
    }
}
