using System;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Teigha.Runtime;
#pragma warning disable CS1591

namespace Seltevel.SheetMetal.Operations
{
  /// <summary>
  /// Holds the appearance settings for a group of geometric items in sheetmetal unfolding.
  /// </summary>
  public class IUnfoldGroupAppearance : DisposableWrapper
  {
    /// <summary>
    /// The wrapper takes ownership of the unmanaged object, so disposing it runs
    /// DeleteUnmanagedObject and frees the pointer passed in here.
    /// </summary>
    internal IUnfoldGroupAppearance(IntPtr unmanagedPointer) : base(unmanagedPointer, true) { }

    /// <summary>
    /// Is layer name empty?
    /// </summary>
    public unsafe bool IsNull => CyvivikIUnfoldGroupAppearance.IsNull((CyvivikIUnfoldGroupAppearance*)GetImpObj());

    /// <summary>
    /// Gets the layer name.
    /// </summary>
    public unsafe string LayerName => new string(CyvivikIUnfoldGroupAppearance.getLayerName((CyvivikIUnfoldGroupAppearance*)GetImpObj()));

    /// <summary>
    /// Gets the name of the layer line type name.
    /// </summary>
    public unsafe string LayerLineTypeName => new string(CyvivikIUnfoldGroupAppearance.getLayerLineTypeName((CyvivikIUnfoldGroupAppearance*)GetImpObj()));

    /// <summary>
    /// Sets or gets the layer color index.
    /// </summary>
    public unsafe Int32 LayerColorIndex { get => CyvivikIUnfoldGroupAppearance.getLayerColorIndex((CyvivikIUnfoldGroupAppearance*)GetImpObj()); set => CyvivikInterop.CheckErrStat(CyvivikIUnfoldGroupAppearance.setLayerColorIndex((CyvivikIUnfoldGroupAppearance*)GetImpObj(), value)); }

    /// <summary>
    /// Sets or gets the layer line weight.
    /// </summary>
    public unsafe LineWeight LayerLineWeight { get => CyvivikIUnfoldGroupAppearance.getLayerLineWeight((CyvivikIUnfoldGroupAppearance*)GetImpObj()); set => CyvivikInterop.CheckErrStat(CyvivikIUnfoldGroupAppearance.setLayerLineWeight((CyvivikIUnfoldGroupAppearance*)GetImpObj(), value)); }

    /// <summary>
    /// Deletes the wrapped unmanaged object.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // A wrapper built around a null pointer holds nothing to free, so deletion is skipped.
      CyvivikIUnfoldGroupAppearanceImp* impObj=GetImpObj();
      if (impObj!=null)
      {
        // Destroy runs the native cleanup first, then the 16-byte block is released with the same
        // size it was allocated with; the order cannot be swapped because Destroy needs the memory
        // still valid.
        CyvivikIUnfoldGroupAppearance.Destroy((CyvivikIUnfoldGroupAppearance*)impObj); Module1.delete(impObj, 16ul);
      }
    }
    internal unsafe CyvivikIUnfoldGroupAppearanceImp* GetImpObj() { return (CyvivikIUnfoldGroupAppearanceImp*)UnmanagedObject.ToPointer(); }
  }

  /// <summary>
  /// Holds the appearance settings for sheetmetal unfolding.
  /// </summary>
  public class IUnfoldAppearance : DisposableWrapper
  {
        /// <summary>
        /// Class constructor.
        /// </summary>
        internal IUnfoldAppearance(IntPtr unmanagedObject) : base(unmanagedObject, true) { }

    /// <summary>
    /// Is IUnfoldAppearance is empty?
    /// </summary>
    public unsafe bool IsNull => CyvivikIUnfoldAppearance.IsNull((CyvivikIUnfoldAppearance*)GetImpObj());

    /// <summary>
    /// Gets/sets the bend line extend factor  for bend annotations. 
    /// </summary>
    public unsafe double BendLineExtent  { get => CyvivikIUnfoldAppearance.getBendLineExtent((CyvivikIUnfoldAppearance*)GetImpObj()); set => CyvivikInterop.CheckErrStat(CyvivikIUnfoldAppearance.setBendLineExtent((CyvivikIUnfoldAppearance*)GetImpObj(), value)); }

    /// <summary>
    /// Switch to enable/disable  sheetheet attributes text.
    /// </summary>
    public unsafe bool AddAttributeText  {  get => CyvivikIUnfoldAppearance.getAddAttributeText((CyvivikIUnfoldAppearance*)GetImpObj()); set => CyvivikInterop.CheckErrStat(CyvivikIUnfoldAppearance.setAddAttributeText((CyvivikIUnfoldAppearance*)GetImpObj(), value)); }

    /// <summary>
    /// Sets/gets the mode for processing of sheetmetal form features.
    /// </summary>
    public unsafe UnfoldingMode FormFeatureUnfoldingMode { get => (UnfoldingMode)CyvivikIUnfoldAppearance.getFormFeatureUnfoldingMode((CyvivikIUnfoldAppearance*)GetImpObj()); 
      // The managed enum values are the native values, so this cast passes them through unchanged;
      // an int outside the defined members reaches the native setter as is.
      set => CyvivikInterop.CheckErrStat(CyvivikIUnfoldAppearance.setFormFeatureUnfoldingMode((CyvivikIUnfoldAppearance*)GetImpObj(), (CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode)value)); }

    /// <summary>
    /// Gets the Units Abbreviation used for bend annotations.
    /// </summary>
    public unsafe string UnitsAbbreviation => new string(CyvivikIUnfoldAppearance.getUnitsAbbreviation((CyvivikIUnfoldAppearance*)GetImpObj()));

        /// <summary>
        /// Gets the linetype (SHs.lin) file name.
        /// </summary>
        public unsafe string LinetypeFilename => new string(CyvivikIUnfoldAppearance.getLinetypeFilename((CyvivikIUnfoldAppearance*)GetImpObj()));

    /// <summary>
    /// Gets a reference to the appearance of the sheet metal flat pattern geometry.
    /// </summary>
    public unsafe IUnfoldGroupAppearance GeometryAppearance => CreateGroupAppearance(&CyvivikIUnfoldAppearance.getGeometryAppearance);

    /// <summary>
    /// Gets a reference to the the appearance of up direction bend lines of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance BendLinesUpAppearance => CreateGroupAppearance(&CyvivikIUnfoldAppearance.getBendLinesUpAppearance);

    /// <summary>
    /// Gets a reference to the appearance of down direction bend lines of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance BendLinesDownAppearance  => CreateGroupAppearance(&CyvivikIUnfoldAppearance.getBendLinesDownAppearance);

    /// <summary>
    /// Gets a reference to the appearance of up direction rolled edge lines of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance RolledEdgeLinesUpAppearance=> CreateGroupAppearance(&CyvivikIUnfoldAppearance.getRolledEdgeLinesUpAppearance);

    /// <summary>
    /// Gets a reference to the appearance of down direction rolled edge lines of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance RolledEdgeLinesDownAppearance=> CreateGroupAppearance(&CyvivikIUnfoldAppearance.getRolledEdgeLinesDownAppearance);

    /// <summary>
    /// Gets a reference to the appearance of rolled edge annotations of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance RolledEdgeAnnotationAppearance=> CreateGroupAppearance(&CyvivikIUnfoldAppearance.getRolledEdgeAnnotationAppearance);

    /// <summary>
    /// Gets a reference to the appearance of features up lines of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance FormFeaturesUpAppearance=> CreateGroupAppearance(&CyvivikIUnfoldAppearance.getFormFeaturesUpAppearance);

    /// <summary>
    /// Gets a reference to the appearance of features down lines of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance FormFeaturesDownAppearance=> CreateGroupAppearance(&CyvivikIUnfoldAppearance.getFormFeaturesDownAppearance);

    /// <summary>
    /// Gets a reference to the appearance of overall dimensions of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance OverallDimensionsAppearance => CreateGroupAppearance(&CyvivikIUnfoldAppearance.getOverallDimensionsAppearance);

    /// <summary>
    /// Gets a reference to the appearance of bend annotations of the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance BendAnnotationsAppearance => CreateGroupAppearance(&CyvivikIUnfoldAppearance.getBendAnnotationsAppearance);

    /// <summary>
    /// Gets a reference to the appearance of attributes the sheet metal flat pattern.
    /// </summary>
    public unsafe IUnfoldGroupAppearance AttributesAppearance => CreateGroupAppearance(&CyvivikIUnfoldAppearance.getAttributesAppearance);

    /// <summary>
    /// Each call allocates a fresh 16-byte block, lets the native getter fill it and hands it to a
    /// new owning wrapper, so every property read returns a separate object that the caller must
    /// dispose.
    /// </summary>
    private unsafe IUnfoldGroupAppearance CreateGroupAppearance(delegate*<CyvivikIUnfoldAppearance*, CyvivikIUnfoldGroupAppearance*, CyvivikIUnfoldGroupAppearance*> getAppearance)
    {
      // If this allocation returns null the getter is skipped and the wrapper is built around a
      // null pointer; DeleteUnmanagedObject then does nothing for it.
      CyvivikIUnfoldGroupAppearance* memory=(CyvivikIUnfoldGroupAppearance*)Module1.@new(16ul);
      CyvivikIUnfoldGroupAppearance* groupApp=null;
      try
      {
        // The getter's returned pointer is what gets wrapped, not the block passed in, so the
        // wrapper owns whatever the native side returns.
        if (memory!=null)
          groupApp=getAppearance((CyvivikIUnfoldAppearance*)GetImpObj(), memory);
      }
      catch
      {
        // Only on failure is the block released here; on success ownership passes to the returned
        // wrapper, and freeing it here as well would delete it twice.
        Module1.delete(memory, 16ul);
        // Rethrow keeps the original native error for the caller after the block is freed.
        throw;
      }
      // Reached only when no exception was thrown, so groupApp is either the filled block or null.
      return new IUnfoldGroupAppearance((IntPtr)groupApp);
    }

    /// <summary>
    /// Deletes the wrapped unmanaged object.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // Null check mirrors the group wrapper: an appearance whose allocation failed owns no
      // memory.
      CyvivikIUnfoldAppearanceImp* impObj=GetImpObj();
      if (impObj!=null)
      {
        // Same pairing as in the group wrapper: native teardown first, then release of the 16-byte
        // block.
        CyvivikIUnfoldAppearance.Destroy((CyvivikIUnfoldAppearance*)impObj); Module1.delete(impObj, 16ul);
      }
    }
    internal unsafe CyvivikIUnfoldAppearanceImp* GetImpObj() { return (CyvivikIUnfoldAppearanceImp*)UnmanagedObject.ToPointer(); }

        /// <summary>
        /// Sheetmetal unfolding modes.
        /// </summary>
        public enum UnfoldingMode
        {
            Keep = CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode.Keep,
            /// <summary>
            /// Named Remove here but mapped to the native Delete value.
            /// </summary>
            Remove = CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode.Delete,
            Project = CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode.Project,
            Contour = CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode.Contour,
            Symbol = CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode.Symbol
        };
    }
}
