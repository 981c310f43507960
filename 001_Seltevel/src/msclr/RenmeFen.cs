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
/// Wraps a native 3D geometrical constraint. Every member reads the native object through
/// GetImpObj, and DeleteUnmanagedObject frees it when the wrapper is disposed or finalized.
/// </summary>
public class Geometrical3dConstraint : global::Teigha.Runtime.DisposableWrapper
{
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
public unsafe bool IsEnabled
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        // GC.KeepAlive(this) after the native call keeps the wrapper reachable until the call
        // returns. Without it the finalizer could run DeleteUnmanagedObject while native code
        // still uses the pointer.
        bool ret = Module1.ConstraintIsEnabled(GetImpObj());
        global::System.GC.KeepAlive(this);
        return ret;
        }
    [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    set
        {
        // CheckErrStat turns a failing native status into an exception, so a rejected value never
        // fails silently.
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetEnabled(GetImpObj(), (bool)(value)));
        global::System.GC.KeepAlive(this);
        }
    }
public unsafe DirectionsTypes Directions
    {
    set
        {
        // The managed enum is cast straight to the native one, so both must keep the same numeric
        // values. Renumbering DirectionsTypes changes what the native side receives.
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetDirections(GetImpObj(), (global::AcConstraint.Directions)value));
        global::System.GC.KeepAlive(this);
        }
    }
/// <summary>
/// The managed parameters are (index, mode), but the native call takes the mode first and the index
/// last. Keep that order if you touch either signature.
/// </summary>
public unsafe void set_Measurement(uint A_0, MeasurementMode A_1)
    {
    global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.ConstraintSetMeasurement(GetImpObj(), (global::AcConstraint.MeasurementMode)A_1, A_0));
    global::System.GC.KeepAlive(this);
    }
/// <summary>
/// IndexerName makes this indexer appear to other .NET languages as "Placement". It is set-only,
/// and the index is passed through unchanged as the native uint.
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
/// Runs at most once per wrapper. A null pointer is skipped, so a wrapper that owns no native
/// object frees nothing.
/// </summary>
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdGeometricalConstraint3d* _unmngObj = (OdGeometricalConstraint3d*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        // The native object is destroyed before its memory is released. Swapping these two calls
        // would run the destructor on freed memory.
        Module1.DestroyGeometricalConstraint3d((OdGeometricalConstraint3d*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
internal virtual unsafe AcConstraint* GetImpObj()
    {
    // Converts the owned pointer into the interface pointer that every NativeMethods constraint
    // call expects. It is fetched again on each call and never cached.
    AcConstraint* __mcret = Module1.GetConstraint((OdGeometricalConstraint3d*)this.UnmanagedObject.ToPointer());
    global::System.GC.KeepAlive(this);
    return __mcret;
    }
}
/// <summary>
/// Same ownership pattern as Geometrical3dConstraint: destroy, then free, and only when the pointer
/// is non-null.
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
/// A ComponentParameter holds only the block reference id and the parameter name. Building one does
/// no native lookup, so an unknown name surfaces only when a member that reads the parameter is
/// used.
/// </summary>
internal global::Teigha.DatabaseServices.ObjectId m_blockRefId;
internal string m_name;
internal ComponentParameter(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    m_blockRefId = blockRefId;
    m_name = name;
    }
}
public sealed class Assoc3dNetwork
{
/// <summary>
/// Returns a new instance on each call. Two calls with the same arguments give distinct objects
/// that describe the same parameter.
/// </summary>
public static ComponentParameter Get3dComponentParameter(global::Teigha.DatabaseServices.ObjectId blockRefId, string name)
    {
    return new ComponentParameter(blockRefId, name);
    }
[global::System.Obsolete("Use the Expression property of the ComponentParameter class")]
public static void SetComponentParameterExpression(global::Teigha.DatabaseServices.ObjectId blockRefId, string name, string expr)
    {
    // Each obsolete helper builds a throwaway ComponentParameter and forwards to its property.
    // They behave exactly like the property they name.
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
public class Assoc3dVariable : global::Teigha.Runtime.DisposableWrapper
{
public unsafe ExposeMode ExposeMode
    {
    get
        {
        // This cast and the reverse one in the setter require ExposeMode to match the native enum
        // value for value.
        global::AcVariable.ExposeMode ret = Module1.VariableGetExposeMode(GetImpObj());
        global::System.GC.KeepAlive(this);
        return (ExposeMode)ret;
        }
    set
        {
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.VariableSetExposeMode(GetImpObj(), (global::AcVariable.ExposeMode)value));
        global::System.GC.KeepAlive(this);
        }
    }
public unsafe GeometryDrivenMode GeometryDrivenMode
    {
    get
        {
        // GeometryDrivenMode values must stay numerically equal to the native EGdMode values for
        // these casts.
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
public class DesignTableConfiguration : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdLookupConfig* _unmngObj = (OdLookupConfig*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyLookupConfig((OdLookupConfig*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
}
public class DesignTable : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdLookupTable* _unmngObj = (OdLookupTable*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyLookupTable((OdLookupTable*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
}
public class DesignTableConfigurationEntry : global::Teigha.Runtime.DisposableWrapper
{
protected sealed override unsafe void DeleteUnmanagedObject()
    {
    OdLookupConfigEntry* _unmngObj = (OdLookupConfigEntry*)this.UnmanagedObject.ToPointer();

    if (_unmngObj != null)
        {
        Module1.DestroyLookupConfigEntry((OdLookupConfigEntry*)_unmngObj);
        Module1.delete(_unmngObj, 16);
        }

    global::System.GC.KeepAlive(this);
    }
}
}
/// <summary>
/// Size fixes the managed size to the native object's byte size. The padding field only reserves
/// that space, so neither the size nor the field may change independently of the native type.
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
/// The nested struct is fixed at 8 bytes, the same as its enclosing struct.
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
long __padding;
}
namespace Seltevel.Geometrical3dConstraints
{
/// <summary>
/// Values mirror the native expose modes and are cast across directly.
/// </summary>
public enum ExposeMode
    {
    Off                          = 0,
    On                           = 1,
    Undefined                    = 2,
    }

public enum GeometryDrivenMode
    {
    Off                          = 0,
    On                           = 1,
    Auto                         = 2,
    }
}
namespace Seltevel.Windows
{
public sealed partial class PaneCollection : object, global::System.Collections.IList
{
/// <summary>
/// False means callers may add, insert and remove panes through IList.
/// </summary>
public bool IsReadOnly
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
public bool IsFixedSize
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
/// <summary>
/// Count has no valid setter. Assigning it always throws InvalidOperationException.
/// </summary>
public int Count
    {
    set
        {
        throw new InvalidOperationException();
        }
    }
internal int Add(object value)
    {
    // Null is rejected up front with ArgumentNullException. A non-Pane value fails in the cast
    // itself with InvalidCastException.
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    // This resolves to the Pane-typed overload, which is more specific than object, so it does not
    // recurse into this method.
    return this.Add(__mcLocalvalue);
    }
int IList.Add(object value)
    {
    return this.Add(value);
    }
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
internal bool Contains(object value)
    {
    // A Pane that is not in the collection gives an index of -1, so Contains returns false.
    return ((byte)((this.IndexOf((Pane)(value)) != -1) ? 1 : 0)) != 0;
    }
bool IList.Contains(object value)
    {
    return this.Contains(value);
    }
internal int IndexOf(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    return this.IndexOf(__mcLocalvalue);
    }
int IList.IndexOf(object value)
    {
    return this.IndexOf(value);
    }
internal void Insert(int index, object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Insert(index, __mcLocalvalue);
    }
void IList.Insert(int index, object value)
    {
    this.Insert(index, value);
    }
internal void Remove(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    // Removing a pane that is not present throws InvalidOperationException instead of doing
    // nothing.
    if (this.Contains((Pane)(value)) == false)
        {
        throw new InvalidOperationException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Remove(__mcLocalvalue);
    }
void IList.Remove(object value)
    {
    this.Remove(value);
    }
public unsafe global::System.Collections.IEnumerator GetEnumerator()
    {
    // The enumerator is built over the native status bar pointer, not over a managed snapshot.
    return new StatusBarEnumeratorImpl(m_statusbarImpl, false);
    }
internal void CopyTo(global::System.Array array, int index)
    {
    // There is no bounds check on the target. If the array is too short for Count items starting
    // at index, SetValue throws partway through, after some items have already been copied.
    for (int i = 0; i < this.Count; i++)
        {
        array.SetValue((object)((object)this[i]), i + index);
        }
    }
void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
    {
    this.CopyTo(array, index);
    }
public void CopyTo(Pane[] array, int index)
    {
    for (int i = 0; i < this.Count; i++)
        {
        Pane __mcLocalitem = this[i];
        // Like the untyped overload, this writes Count items starting at index and throws on
        // overflow after a partial copy.
        array[i + index] = __mcLocalitem;
        }
    }
/// <summary>
/// The collection keeps the native status bar pointer but does not own it. Nothing here frees it.
/// </summary>
internal unsafe PaneCollection(AcApStatusBar* impl)
    {
    m_statusbarImpl = impl;
    }
object global::System.Collections.ICollection.SyncRoot
    {
    get
        {
        // SyncRoot is null and IsSynchronized is false, so callers have no lock object to
        // synchronize on through this collection.
        return null;
        }
    }
bool global::System.Collections.ICollection.IsSynchronized
    {
    get
        {
        return false;
        }
    }
object IList.this[int index]
    {
    set
        {
        if (value == null)
            {
        throw new ArgumentNullException();
            }
        Pane __mcLocalvalue = (Pane)value;
        if (__mcLocalvalue == null)
            {
        throw new InvalidCastException();
            }
        // The item is replaced through the typed Pane indexer. Null or a non-Pane value is
        // rejected first, in the same way as Add.
        this[index] = __mcLocalvalue;
        }
    }
}
public sealed partial class TrayItemCollection : object, global::System.Collections.IList
{
/// <summary>
/// TrayItemCollection follows the same IList contract as PaneCollection, applied to tray items.
/// </summary>
public bool IsReadOnly
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
public bool IsFixedSize
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
public int Count
    {
    set
        {
        // Count cannot be assigned. Any attempt always throws.
        throw new InvalidOperationException();
        }
    }
internal int Add(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    // This resolves to the TrayItem overload, so the call does not loop back into itself.
    return this.Add(__mcLocalvalue);
    }
int IList.Add(object value)
    {
    return this.Add(value);
    }
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
internal bool Contains(object value)
    {
    return ((byte)((this.IndexOf((TrayItem)(value)) != -1) ? 1 : 0)) != 0;
    }
bool IList.Contains(object value)
    {
    return this.Contains(value);
    }
internal int IndexOf(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    return this.IndexOf(__mcLocalvalue);
    }
int IList.IndexOf(object value)
    {
    return this.IndexOf(value);
    }
internal void Insert(int index, object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Insert(index, __mcLocalvalue);
    }
void IList.Insert(int index, object value)
    {
    this.Insert(index, value);
    }
internal void Remove(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    // A tray item that is not in the collection makes Remove throw InvalidOperationException.
    if (this.Contains((TrayItem)(value)) == false)
        {
        throw new InvalidOperationException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Remove(__mcLocalvalue);
    }
void IList.Remove(object value)
    {
    this.Remove(value);
    }
public unsafe global::System.Collections.IEnumerator GetEnumerator()
    {
    // Enumerates over the native status bar pointer that was passed to the constructor.
    return new StatusBarEnumeratorImpl(m_statusbarImpl, false);
    }
internal void CopyTo(global::System.Array array, int index)
    {
    // No bounds check is made. A short target array throws partway through the copy.
    for (int i = 0; i < this.Count; i++)
        {
        array.SetValue((object)((object)this[i]), i + index);
        }
    }
void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
    {
    this.CopyTo(array, index);
    }
public void CopyTo(TrayItem[] array, int index)
    {
    for (int i = 0; i < this.Count; i++)
        {
        TrayItem __mcLocalitem = this[i];
        array[i + index] = __mcLocalitem;
        }
    }
internal unsafe TrayItemCollection(AcApStatusBar* impl)
    {
    m_statusbarImpl = impl;
    }
object global::System.Collections.ICollection.SyncRoot
    {
    get
        {
        // The collection exposes no lock object.
        return null;
        }
    }
bool global::System.Collections.ICollection.IsSynchronized
    {
    get
        {
        return false;
        }
    }
object IList.this[int index]
    {
    set
        {
        if (value == null)
            {
        throw new ArgumentNullException();
            }
        TrayItem __mcLocalvalue = (TrayItem)value;
        if (__mcLocalvalue == null)
            {
        throw new InvalidCastException();
            }
        // The value is checked for null and for type before it is stored through the typed
        // indexer.
        this[index] = __mcLocalvalue;
        }
    }
}
}
