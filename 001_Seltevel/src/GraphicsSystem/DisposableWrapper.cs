/*
 * Wraps native graphics-system objects: interned strings, kernel descriptors, graphics kernels,
 * and a manager that turns native view and configuration notifications into .NET events. A kernel
 * is obtained by filling a KernelDescriptor with UniqueString requirements and passing it to
 * Manager.AcquireGraphicsKernel. The kernel is destroyed either by disposing it or by
 * ReleaseGraphicsKernel, which clears AutoDelete so the wrapper stops owning it. Manager creates
 * its native reactor lazily on the first subscription to any event and keeps one reference per
 * subscribed event. The internal Fire methods pass notifications on to whichever handlers are
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace Seltevel.GraphicsSystem {
  /// <summary>
  /// Constructed with autoDelete false and given an empty DeleteUnmanagedObject, so disposing a
  /// UniqueString leaves the native string alive.
  /// </summary>
  public class UniqueString : Teigha.Runtime.DisposableWrapper {
    protected UniqueString(IntPtr unmanagedPointer)
      : base(unmanagedPointer, false) {
    }

    protected override void DeleteUnmanagedObject() { }

    /// <summary>
    /// Looks the text up in the native string table, which holds one string per text.
    /// </summary>
    public static unsafe UniqueString Intern(string name) {
      return new UniqueString((IntPtr)Module1.acgsInternUniqueString(name));
    }

    /// <summary>
    /// Reinterprets the held native pointer; GC.KeepAlive keeps this wrapper reachable until the
    /// pointer has been read, but callers must keep the wrapper alive themselves while they use the
    /// returned pointer, which is why the methods below call KeepAlive after their native calls.
    /// </summary>
    internal unsafe UniqueStringImp* GetImpObj() {
      IntPtr ptr = this.UnmanagedObject;
      void* ptr2 = (void*)ptr;
      GC.KeepAlive(this);
      return ((UniqueStringImp*)ptr2);
    }
  }

  public class KernelDescriptor : Teigha.Runtime.DisposableWrapper {
    /// <summary>
    /// Runs the native destructor and then frees the block explicitly, giving delete its byte size;
    /// a null pointer skips both steps.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject() {
      KernelDescriptorImp* ptr = this.GetImpObj();
      if ((ptr != null))
      {
        {
          Module1.KernelDescriptorDestructor(((AcGsKernelDescriptor*)ptr));
          Module1.delete(((void*)ptr),((ulong)24));
        }
      }
      GC.KeepAlive(this);
    }

    internal unsafe KernelDescriptorImp* GetImpObj() {
      IntPtr ptr = this.UnmanagedObject;
      void* ptr2 = (void*)ptr;
      GC.KeepAlive(this);
      return ((KernelDescriptorImp*)ptr2);
    }
    
    #region Well known kernels

    // Could use reflection to get UniqueString.Intern("2D
    // Drawing"), etc but this should be faster.

    static public UniqueString Drawing2D
    {
      // Each access calls Intern again; nothing is cached in this class.
      get { return UniqueString.Intern( "2D Drawing" ); }
    }

    static public UniqueString Drawing3D
    {
      get { return UniqueString.Intern( "3D Drawing" ); }
    }

    static public UniqueString Selection3D
    {
      get { return UniqueString.Intern( "2D Drawing" ); }
    }

    static public UniqueString RapidRTRendering3D
    {
      get { return UniqueString.Intern( "RapidRT Rendering" ); }
    }


    #endregion
    
    #region Method and property wrappers
    /// <summary>
    /// Reads the requirement's pointer before the native call, so a null requirement throws
    /// NullReferenceException and leaves the descriptor unchanged.
    /// </summary>
    public unsafe void addRequirement (UniqueString  requirement) {
      KernelDescriptorImp* ptr = this.GetImpObj();
      UniqueStringImp* ptr_0 = requirement.GetImpObj();
      Module1.KernelDescriptorAddRequirement(((AcGiKernelDescriptor*)ptr),((AcUniqueString*)ptr_0));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the native answer unchanged; a null requirement throws NullReferenceException before
    /// any native call.
    /// </summary>
    public unsafe bool supports (UniqueString  requirement) {
      KernelDescriptorImp* ptr = this.GetImpObj();
      bool  unmngRet;
      UniqueStringImp* ptr_0 = requirement.GetImpObj();
      unmngRet = Module1.KernelDescriptorSupports(((AcGiKernelDescriptor*)ptr),((AcUniqueString*)ptr_0));
      GC.KeepAlive(this);
      return unmngRet;
    }
    #endregion
  }
  /// <summary>
  /// Owns its native kernel by default (autoDelete true), so disposing calls DestroyGraphicsKernel;
  /// ReleaseGraphicsKernel clears AutoDelete to take over that job.
  /// </summary>
  public class GraphicsKernel : Teigha.Runtime.DisposableWrapper {
    protected override unsafe void DeleteUnmanagedObject() {
      Module1.DestroyGraphicsKernel(((AcGsGraphicsKernel*)this.GetImpObj()));
      GC.KeepAlive(this);
    }

    internal unsafe GraphicsKernelImp* GetImpObj() {
      IntPtr ptr = this.UnmanagedObject;
      void* ptr2 = (void*)ptr;
      GC.KeepAlive(this);
      return ((GraphicsKernelImp*)ptr2);
    }
    public GraphicsKernel(IntPtr unmanagedPointer)
      : base(unmanagedPointer, true) {
    }
  }
  public partial class Manager : Teigha.Runtime.DisposableWrapper {
    /// <summary>
    /// One multicast delegate per event; a null field means no subscribers and decides when the
    /// native reactor gains or drops a reference.
    /// </summary>
    private ConfigWasModifiedEventHandler m_hCfgWasModified;

    private GsToBeUnloadedEventHandler m_hGsToBeUnloaded;

    private ViewToBeDestroyedEventHandler m_hViewToBeDestroyed;

    private ViewWasCreatedEventHandler m_hViewWasCreated;
    private ViewToBeUpdatedEventHandler m_hViewToBeUpdated;

    private ViewWasUpdatedEventHandler m_hViewWasUpdated;
    /// <summary>
    /// Handed to the native reactor's constructor when reactorAddRef first creates it.
    /// </summary>
    internal unsafe AcApDocument* m_pDocument;
    /// <summary>
    /// Native reactor created on demand by reactorAddRef; null until the first event subscription.
    /// </summary>
    internal unsafe CGsReactorImpl* m_gsReactor;
    public event ConfigWasModifiedEventHandler ConfigWasModified {
      add {
        // Takes a reactor reference only when the first handler arrives, so two handlers on this
        // event cause a single reactorAddRef(8); the handler is combined afterwards.
        if (m_hCfgWasModified == null)
        {
          {
            reactorAddRef(8);
          }
        }
        m_hCfgWasModified = ((ConfigWasModifiedEventHandler)(Delegate.Combine(m_hCfgWasModified, value)));
        GC.KeepAlive(this);
      }
      remove {
        // Releases the reference once removing value leaves no handlers; with two handlers
        // attached, the first removal keeps the reference and the second releases it.
        ConfigWasModifiedEventHandler tmp = ((ConfigWasModifiedEventHandler)(Delegate.Remove(m_hCfgWasModified, value)));
        m_hCfgWasModified = tmp;
        if (tmp == null)
        {
          {
            reactorRelease(8);
          }
        }
      }
    }

    /// <summary>
    /// This event will be fired when a GsDevice is unloaded
    ///  </summary>
    public event GsToBeUnloadedEventHandler GsToBeUnloaded {
      add {
        if (m_hGsToBeUnloaded == null)
        {
          {
            reactorAddRef(4);
          }
        }
        m_hGsToBeUnloaded = ((GsToBeUnloadedEventHandler)(Delegate.Combine(m_hGsToBeUnloaded, value)));
        GC.KeepAlive(this);
      }
      remove {
        GsToBeUnloadedEventHandler tmp = ((GsToBeUnloadedEventHandler)(Delegate.Remove(m_hGsToBeUnloaded, value)));
        m_hGsToBeUnloaded = tmp;
        if (tmp == null)
        {
          {
            reactorRelease(4);
          }
        }
      }
    }
    /// <summary>
    /// This event will be triggered when the user deletes a view
    ///  </summary>
    public event ViewToBeDestroyedEventHandler ViewToBeDestroyed {
      add {
        if (m_hViewToBeDestroyed == null)
        {
          {
            reactorAddRef(2);
          }
        }
        m_hViewToBeDestroyed = ((ViewToBeDestroyedEventHandler)(Delegate.Combine(m_hViewToBeDestroyed, value)));
        GC.KeepAlive(this);
      }
      remove {
        ViewToBeDestroyedEventHandler tmp = ((ViewToBeDestroyedEventHandler)(Delegate.Remove(m_hViewToBeDestroyed, value)));
        m_hViewToBeDestroyed = tmp;
        if (tmp == null)
        {
          {
            reactorRelease(2);
          }
        }
      }
    }

    /// <summary>
    /// This event will be triggered when the user adds a view to a viewport via GS
    ///  </summary>
    public event ViewWasCreatedEventHandler ViewWasCreated {
      add {
        if (m_hViewWasCreated == null)
        {
          {
            reactorAddRef(1);
          }
        }
        m_hViewWasCreated = ((ViewWasCreatedEventHandler)(Delegate.Combine(m_hViewWasCreated, value)));
        GC.KeepAlive(this);
      }
      remove {
        ViewWasCreatedEventHandler tmp = ((ViewWasCreatedEventHandler)(Delegate.Remove(m_hViewWasCreated, value)));
        m_hViewWasCreated = tmp;
        if (tmp == null)
        {
          {
            reactorRelease(1);
          }
        }
      }
    }
    /// <summary>
    ///This event will be triggered just before the view will be updated via GS,
    /// </summary>
    public event ViewToBeUpdatedEventHandler ViewToBeUpdated {
      add {
        if (m_hViewToBeUpdated == null)
        {
          {
            reactorAddRef(1);
          }
        }
        m_hViewToBeUpdated = ((ViewToBeUpdatedEventHandler)(Delegate.Combine(m_hViewToBeUpdated, value)));
        GC.KeepAlive(this);
      }
      remove {
        ViewToBeUpdatedEventHandler tmp = ((ViewToBeUpdatedEventHandler)(Delegate.Remove(m_hViewToBeUpdated, value)));
        m_hViewToBeUpdated = tmp;
        if (tmp == null)
        {
          {
            reactorRelease(1);
          }
        }
      }
    }

    /// <summary>
    ///This event will be triggered just when the view will be updated via GS
    /// </summary>
    public event ViewWasUpdatedEventHandler ViewWasUpdated {
      add {
        if (m_hViewWasUpdated == null)
        {
          {
            reactorAddRef(1);
          }
        }
        m_hViewWasUpdated = ((ViewWasUpdatedEventHandler)(Delegate.Combine(m_hViewWasUpdated, value)));
        GC.KeepAlive(this);
      }
      remove {
        ViewWasUpdatedEventHandler tmp = ((ViewWasUpdatedEventHandler)(Delegate.Remove(m_hViewWasUpdated, value)));
        m_hViewWasUpdated = tmp;
        if (tmp == null)
        {
          {
            reactorRelease(1);
          }
        }
      }
    }
    protected override void DeleteUnmanagedObject() {
    }
    /// <summary>
    /// Internal entry points that forward to the matching On...Event method, which raises the event
    /// with this Manager as sender.
    /// </summary>
    internal void FireConfigWasModified(System.EventArgs e) {
      OnConfigWasModifiedEvent(e);
    }
    internal void FireGsToBeUnloaded(System.EventArgs e) {
      OnGsToBeUnloadedEvent(e);
    }
    internal void FireViewToBeDestroyed(ViewEventArgs e) {
      OnViewToBeDestroyedEvent(e);
    }
    internal void FireViewWasCreated(ViewEventArgs e) {
      OnViewWasCreatedEvent(e);
    }
    internal void FireViewToBeUpdated(ViewUpdateEventArgs e) {
      OnViewToBeUpdatedEvent(e);
    }
    internal void FireViewWasUpdated(ViewUpdateEventArgs e) {
      OnViewWasUpdatedEvent(e);
    }
    internal unsafe AcGsManager* GetImpObj() {
      IntPtr ptr = this.UnmanagedObject;
      void* ptr2 = (void*)ptr;
      GC.KeepAlive(this);
      return ((AcGsManager*)ptr2);
    }
    #region Accessor helpers

    /// <summary>
    /// Helper method to access events in the native reactor helper class. Makes sure the helper is setup when needed, and lives only as long as there are subscribers to some event from native code.
    /// </summary>
    internal unsafe void reactorAddRef(int val) {
      // Builds the native reactor only on the first call; every call, including the first, then
      // passes val to GsReactorAddRef on the shared reactor.
      if (m_gsReactor == null)
      {
        // Allocates 64 raw bytes and constructs the reactor in place with this Manager and the
        // document pointer; if the constructor throws, the finally block frees the block with the
        // same size and the exception leaves m_gsReactor null.
        CGsReactorImpl* global = (CGsReactorImpl*)Module1.@new(((ulong)64));
        bool constructed = false;
        CGsReactorImpl* global_0;
        try
        {
          // When the allocation returned null, the constructor is skipped and null is stored.
          global_0 = (global != null) ? Module1.GsReactorImplConstructor(global, this, this.m_pDocument) : null;
          constructed = true;
        }
        finally
        {
          if (!(constructed))
          {
            Module1.delete(((void*)global),((ulong)64));
          }
        }
        m_gsReactor = global_0;
      }
      Module1.GsReactorAddRef(m_gsReactor, val);
      GC.KeepAlive(this);
    }
    #endregion

    #region Event helpers
    internal void OnConfigWasModifiedEvent(System.EventArgs e) {
      // Copies the delegate to a local first so a concurrent remove that empties the field cannot
      // make the null check and the call see different values.
      ConfigWasModifiedEventHandler temp = m_hCfgWasModified;
      if ((temp != null))
      {
        temp(this, e);
      }
    }

    internal void OnGsToBeUnloadedEvent(System.EventArgs e) {
      GsToBeUnloadedEventHandler temp = m_hGsToBeUnloaded;
      if ((temp != null))
      {
        temp(this, e);
      }
    }

    internal void OnViewToBeDestroyedEvent(ViewEventArgs e) {
      ViewToBeDestroyedEventHandler temp = m_hViewToBeDestroyed;
      if ((temp != null))
      {
        temp(this, e);
      }
    }

    internal void OnViewWasCreatedEvent(ViewEventArgs e) {
      ViewWasCreatedEventHandler temp = m_hViewWasCreated;
      if ((temp != null))
      {
        temp(this, e);
      }
    }

    internal void OnViewToBeUpdatedEvent(ViewUpdateEventArgs e) {
      ViewToBeUpdatedEventHandler temp = m_hViewToBeUpdated;
      if ((temp != null))
      {
        temp(this, e);
      }
    }

    internal void OnViewWasUpdatedEvent(ViewUpdateEventArgs e) {
      ViewWasUpdatedEventHandler temp = m_hViewWasUpdated;
      if ((temp != null))
      {
        temp(this, e);
      }
    }
    #endregion
    #region Method and property wrappers
    /// <summary>
    /// Looks up the native view for vwPrtNum and passes it, with the same number, to
    /// acgsGetViewParameters, whose boolean result goes through Interop.CheckBoolean; a null h_Vw
    /// throws when its UnmanagedObject is read.
    /// </summary>
    public unsafe void SetViewFromViewport ( Teigha.GraphicsSystem.View h_Vw , int vwPrtNum ) {
      AcGsView* ptr_0 = Module1.acgsGetGsView(vwPrtNum,true);
      IntPtr ptr_1 = ((Teigha.Runtime.DisposableWrapper)(h_Vw)).UnmanagedObject;
      void* ptr_2 = (void*)ptr_1;
      Teigha.Runtime.Interop.CheckBoolean(Module1.acgsGetViewParameters(vwPrtNum, ptr_0));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Same lookup as SetViewFromViewport, but calls acgsSetViewParameters and forwards the three
    /// flags unchanged.
    /// </summary>
    public unsafe void SetViewportFromView ( int vwPrtNum , Teigha.GraphicsSystem.View  h_Vw , bool regenRequiredValue , bool rescaleRequiredValue , bool syncRequiredValue ) {
      AcGsView* ptr_0 = Module1.acgsGetGsView(vwPrtNum,true);
      IntPtr ptr_1 = ((Teigha.Runtime.DisposableWrapper)(h_Vw)).UnmanagedObject;
      void* ptr_2 = (void*)ptr_1;
      Teigha.Runtime.Interop.CheckBoolean(Module1.acgsSetViewParameters(vwPrtNum, ptr_0, regenRequiredValue, rescaleRequiredValue, syncRequiredValue ));
      GC.KeepAlive(this);
    }
    /// <summary> Performs the same function as setViewportFromView (int, GsView, bool, bool, bool) with regenRequiredValue, rescaleRequiredValue and syncRequiredValue defaulted to false.</summary> 
    public void SetViewportFromView(int vwPrtNum, Teigha.GraphicsSystem.View h_Vw){
      SetViewportFromView(vwPrtNum, h_Vw,  false, false, false);
    }
 
    #endregion
    #region Static method wrappers
    /// <summary>
    /// Wraps the returned kernel with autoDelete true, so the caller owns it and must either
    /// dispose it or pass it to ReleaseGraphicsKernel.
    /// </summary>
    public static unsafe GraphicsKernel AcquireGraphicsKernel ( KernelDescriptor desc ) {
      IntPtr UnmanagedObject;
      AcGsGraphicsKernel * unmngRet = Module1.AcquireGraphicsKernel(((AcGsKernelDescriptor*)desc.GetImpObj()));
      UnmanagedObject = (IntPtr)unmngRet;
      return new GraphicsKernel(UnmanagedObject);
    }
    public static unsafe void ReleaseGraphicsKernel ( GraphicsKernel kernel ) {
      // Only a kernel that still owns its native object can be released: AutoDelete is cleared
      // before DestroyGraphicsKernel so that a later Dispose does not destroy it again. A second
      // release, or a release after Dispose, finds AutoDelete false or IsDisposed true and throws
      // InvalidOperationException.
      if(kernel.AutoDelete && !kernel.IsDisposed)
      {
        kernel.AutoDelete = false;
        Module1.DestroyGraphicsKernel(((AcGsGraphicsKernel*) kernel.GetImpObj()));
      }
      else
      {
        throw new System.InvalidOperationException();
      }
    }
    #endregion
    /// <summary>
    /// Teigha method GetGsModel(Teigha.GraphicsInterface.TransientDrawingMode , int , int). We wrap GetDBModel().
    /// </summary>

    public Teigha.GraphicsSystem.Model GetGsModel(Teigha.GraphicsInterface.TransientDrawingMode mode, int subDrawingMode, int viewportNumber) {
      return GetDBModel();
    }
  }
}
