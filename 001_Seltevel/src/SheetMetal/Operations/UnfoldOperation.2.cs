using System;
using Seltevel.Runtime;
using Teigha.Runtime;
#pragma warning disable CS1591

namespace Seltevel.SheetMetal.Operations
{
  /// <summary>
  /// Wraps a sheet metal unfold operation.
  /// </summary>
  public class UnfoldOperation : DisposableWrapper
  {
    public unsafe UnfoldOperation()
      : base((IntPtr)Module1.ConstructUnfoldOperation((CyvivikUnfoldOperationImp*)Module1.@new(16ul)), true)
    {
    }

    /// <summary>
    /// Each step reports failure through CheckErrStat, which turns a native error status into an
    /// exception.
    /// </summary>
    public unsafe void ConvertTo2D() => CyvivikInterop.CheckErrStat(CyvivikSmUnfoldOperation.SmConvertTo2D((CyvivikSmUnfoldOperation*)GetImpObj()));
    public unsafe void OptimizeAnnotationPlacement() => CyvivikInterop.CheckErrStat(CyvivikSmUnfoldOperation.SmOptimizeAnnotationPlacement((CyvivikSmUnfoldOperation*)GetImpObj()));
    public unsafe void EraseAnnotations() => CyvivikInterop.CheckErrStat(CyvivikSmUnfoldOperation.SmEraseAnnotations((CyvivikSmUnfoldOperation*)GetImpObj()));

    /// <summary>
    /// Is the unfold operation empty?
    /// </summary>
    public unsafe bool IsNull => CyvivikSmUnfoldOperation.IsNull((CyvivikSmUnfoldOperation*)GetImpObj());

    /// <summary>
    /// Gets or sets the appearance to be used  to track sheet metal features of a model and processing this information to generate  flat pattern 
    /// manufacturing information.
    /// </summary>
    public unsafe IUnfoldAppearance UnfoldAppearance
    {
      get
      {
        // Like the group getters, every read allocates and returns a new owning IUnfoldAppearance
        // that the caller must dispose; changes made through it take effect on the operation only
        // if it is assigned back through the setter.
        CyvivikIUnfoldAppearance* memory=(CyvivikIUnfoldAppearance*)Module1.@new(16ul);
        CyvivikIUnfoldAppearance* impApp=null;
        try
        {
          if (memory!=null)
            impApp=CyvivikSmUnfoldOperation.getUnfoldAppearance((CyvivikSmUnfoldOperation*)GetImpObj(), memory);
        }
        catch
        {
          // Freed only when the native getter throws; otherwise the new wrapper owns it.
          Module1.delete(memory, 16ul);
          throw;
        }
        return new IUnfoldAppearance((IntPtr)impApp);
      }
      // A null value throws NullReferenceException before anything native is called; the caller
      // keeps ownership of the passed appearance.
      set { CyvivikUnfoldOperationImp* impOp=GetImpObj();CyvivikIUnfoldAppearanceImp* impApp=value.GetImpObj();
        CyvivikInterop.CheckErrStat(CyvivikSmUnfoldOperation.setUnfoldAppearance((CyvivikSmUnfoldOperation*)impOp, (CyvivikIUnfoldAppearance*)impApp)); } }

    /// <summary>
    /// Deletes the wrapped unmanaged object.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      CyvivikUnfoldOperationImp* impObj=GetImpObj();
      if (impObj!=null)
      {
        // Teardown runs before the memory is freed, matching the appearance wrappers.
        CyvivikSmUnfoldOperation.Destroy((CyvivikSmUnfoldOperation*)impObj); Module1.delete(impObj, 16ul);
      }
    }
    internal unsafe CyvivikUnfoldOperationImp* GetImpObj() { return (CyvivikUnfoldOperationImp*)UnmanagedObject.ToPointer(); }
  }
}
