/*
 * Exposes the settings of a native IFC export options object to managed code. Each property calls
 * a native accessor on the pointer from GetImpObj and then calls GC.KeepAlive(this). That keeps
 * the wrapper reachable until the native call has returned, along with any native object the
 * wrapper manages. OptionFlags reads or writes the whole flag set as one uint. Each bool property
 * tests or sets a single ExportOptionType flag through testOption and setOption. Each obsolete
 * property passes the same flag as its Is-prefixed replacement, so both names read and write one
 * shared option.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Ifc
{
  /// <summary>
  /// Holds no managed state of its own, and every value lives in the native object behind
  /// UnmanagedObject. Writing OptionFlags passes the whole mask to native code in one call, while
  /// each bool setter passes only its own flag to setOption. For example, setting IsBaseQuantities
  /// and then reading ExportBaseQuantities queries the same BaseQuantities flag, so the two always
  /// agree.
  /// </summary>
  public class IFCExportOptions : DisposableWrapper
  {
    /// <summary>
    /// Turns the IntPtr held by DisposableWrapper into the typed native pointer that every accessor
    /// passes to Module1. The result is a raw address that the runtime does not track. Callers must
    /// therefore keep this wrapper alive until they are done with the pointer, which is why each
    /// property calls GC.KeepAlive(this) again after its native call.
    /// </summary>
    internal unsafe BimApi.CyvivikIfcExportOptions* GetImpObj()
    {
      // The handle is read from the base class on every call rather than cached, so the returned
      // pointer always matches the wrapper's current UnmanagedObject.
      var ptr = this.UnmanagedObject;
      // ToPointer converts the IntPtr to void* without any check, so a zero handle becomes a null
      // pointer that is passed on as it is.
      var obj = ptr.ToPointer();
      // Keeps the wrapper reachable until the handle has been read and converted. It does not
      // cover the caller's later native call, which needs its own KeepAlive.
      GC.KeepAlive(this);
      // The cast only reinterprets the address as the native options type, with no conversion or
      // validation.
      return (BimApi.CyvivikIfcExportOptions*)obj;
    }
    /// <summary>
    /// private protected means only subclasses within this assembly can create instances, and there
    /// is no public constructor. unmanagedPointer and autoDelete are handed unchanged to
    /// DisposableWrapper. MarshalAs U1 marks autoDelete as a one-byte bool when it is marshaled.
    /// </summary>
    private protected IFCExportOptions(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The flags corresponding to the following boolean properties
    /// </summary>
    public unsafe ExportOptionType OptionFlags { get { var ret = Module1.BimApi_CyvivikIfcExportOptions_optionFlags_get(GetImpObj()); GC.KeepAlive(this); return (ExportOptionType)ret; } set { Module1.BimApi_CyvivikIfcExportOptions_optionFlags_set(GetImpObj(), (uint)value); GC.KeepAlive(this); } }

    /// <summary>
    /// The model view definition for the exported IFC file.
    /// </summary>
    public unsafe ModelViewDefinitionType ModelViewDefinition { get { var ret = Module1.BimApi_CyvivikIfcExportOptions_viewDef_get(GetImpObj()); GC.KeepAlive(this); return (ModelViewDefinitionType)ret; } set { Module1.BimApi_CyvivikIfcExportOptions_viewDef_set(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EModelViewDefType)value); GC.KeepAlive(this); } }

    /// <summary>
    /// Adds Base Quantities to exported elements.
    /// </summary>
    public unsafe bool IsBaseQuantities { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.BaseQuantities); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.BaseQuantities, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true allows elements that are on frozen or hidden layers to be exported.
    /// </summary>
    public unsafe bool IsIncludeFrozenHidden { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.IncludeFrozenHidden); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.IncludeFrozenHidden, value); GC.KeepAlive(this); } }

    /// <summary>
    /// Should an external reference be exploded before being exported.
    /// </summary>
    public unsafe bool IsExplodeXrefs { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.ExplodeXrefs); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.ExplodeXrefs, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true, multi-ply elements are exported as aggregated elements.
    /// </summary>
    public unsafe bool IsAggregateMultiPly { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.AggregateMultiPly); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.AggregateMultiPly, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true, GUIDs are merged for blocks.
    /// </summary>
    public unsafe bool IsMergeGuidForBlocks { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.MergeGuidForBlocks); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.MergeGuidForBlocks, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true, GUIDs are merged for external references.
    /// </summary>
    public unsafe bool IsMergeGuidForXrefs { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.MergeGuidForXrefs); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.MergeGuidForXrefs, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true, B-splines are tesselated on export.
    /// </summary>
    public unsafe bool IsTesselateBSplines { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.TesselateBSplines); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.TesselateBSplines, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true exports swept solids as BRep.
    /// </summary>
    public unsafe bool IsSweptSolidsAsBRep { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.SweptSolidsAsBRep); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.SweptSolidsAsBRep, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If set the profile origin is set at the center of gravity.
    /// </summary>
    public unsafe bool IsProfileCenterOfGravity { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.ProfileCenterOfGravity); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.ProfileCenterOfGravity, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true, all visibility states are exported.
    /// </summary>
    public unsafe bool IsAllVisibilityStates { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.AllVisibilityStates); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.AllVisibilityStates, value); GC.KeepAlive(this); } }

    /// <summary>
    /// Adds Base Quantities to exported elements.
    /// </summary>
    [ObsoleteAttribute("This property has been renamed to IsBaseQuantities.", false)]
    public unsafe bool ExportBaseQuantities { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.BaseQuantities); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.BaseQuantities, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true allows elements that are on frozen or hidden layers to be exported.
    /// </summary>
    [ObsoleteAttribute("This property has been renamed to IsIncludeFrozenHidden.", false)]
    public unsafe bool ExportElementsOnFrozenAndHiddenLayer { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.IncludeFrozenHidden); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.IncludeFrozenHidden, value); GC.KeepAlive(this); } }

    /// <summary>
    /// Should an external reference be exploded before being exported.
    /// </summary>
    [ObsoleteAttribute("This property has been renamed to IsExplodeXrefs.", false)]
    public unsafe bool ExplodeExternalReferences { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.ExplodeXrefs); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.ExplodeXrefs, value); GC.KeepAlive(this); } }

    /// <summary>
    /// If true, multi-ply elements are exported as aggregated elements.
    /// </summary>
    [ObsoleteAttribute("This property has been renamed to IsAggregateMultiPly.", false)]
    public unsafe bool ExportMultiPlyElementsAsAggregated { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.BimApi_CyvivikIfcExportOptions_testOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.AggregateMultiPly); GC.KeepAlive(this); return ret; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.BimApi_CyvivikIfcExportOptions_setOption(GetImpObj(), (BimApi.CyvivikIfcExportOptions.EOptionFlags)ExportOptionType.AggregateMultiPly, value); GC.KeepAlive(this); } }
  }
}
