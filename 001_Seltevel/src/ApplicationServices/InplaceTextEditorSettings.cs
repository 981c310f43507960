/*
 * Wraps the native in-place text editor settings object. Each property reads or writes one native
 * value through a Module1 accessor, converting EntityType and EditFlags to and from the native
 * enum and int. DeleteUnmanagedObject runs the native destructor and frees the memory.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.ApplicationServices
{
  /// <summary>Exposes the InplaceTextEditorSettings class.</summary>
  [Wrapper("AcEdInplaceTextEditorSettings")]
  public class InplaceTextEditorSettings : Teigha.Runtime.DisposableWrapper
  {
    internal InplaceTextEditorSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    #region Internal wrapper APIs

    /// <summary>
    /// Pointer read shared by every property; each property calls GC.KeepAlive after its native
    /// call so the wrapper cannot be collected mid-call.
    /// </summary>
    internal unsafe AcEdInplaceTextEditorSettings* GetImpObj(){
      void* ptr = (void *)this.UnmanagedObject;
      GC.KeepAlive(this);
      return (AcEdInplaceTextEditorSettings*) ptr;
    }
    

    protected override unsafe void DeleteUnmanagedObject () {
      AcEdInplaceTextEditorSettings* ptr = GetImpObj();
          
      // A null pointer skips both the destructor and the free.
      if (ptr != null)
      {
        Module1.InplaceTextEditorSettingsDestructor ( ptr );
        Module1.delete ( (void*)ptr , (ulong)8 );
      }
      GC.KeepAlive(this);
    }
    #endregion

    #region Method and property wrappers
    /// <summary>Returns the defined height of the prompting editor in pixels.</summary> 
    public unsafe double DefinedHeight {
      get {
        double unmngRet = Module1.GetDefinedHeight(GetImpObj());
        GC.KeepAlive(this);
        return unmngRet;
      }
      set {
        Module1.SetDefinedHeight(GetImpObj(),value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>Gets or sets if a simple MText in-place editor is to be used.</summary> 
    public unsafe bool SimpleMText {
      get {
        bool unmngRet = Module1.GetSimpleMText(GetImpObj());
        GC.KeepAlive(this);
        return unmngRet;
      }
      set {
        Module1.SetSimpleMText( GetImpObj() , value );
        GC.KeepAlive(this);
      }
    }

    /// <summary>Gets or sets if the TAB key is an accepted command from the in-place editor.</summary> 
    public unsafe bool TabSupported {
      get {
        bool unmngRet = Module1.GetTabSupported(GetImpObj());
        GC.KeepAlive(this);
        return unmngRet;
      }
      set {
        Module1.SetTabSupported( GetImpObj() , value );
        GC.KeepAlive(this);
      }
    }

    /// <summary>Gets or sets the entity type that is the target of the in-place editor.</summary> 
    public unsafe EntityType Type {
      get {
        AcEdInplaceTextEditorSettings.EntityType unmngRet = Module1.GetEntityType(GetImpObj());
        GC.KeepAlive(this);
        // The cast keeps the numeric value, so a native value outside 0 to 2 yields an EntityType
        // with no named member rather than an error.
        return (EntityType)unmngRet;
      }
      set {
        Module1.SetEntityType( GetImpObj() , (AcEdInplaceTextEditorSettings.EntityType)value );
        GC.KeepAlive(this);
      }
    }

    /// <summary>Gets or sets the flags describing the visual appearance of the in-place editor.</summary> 
    public unsafe EditFlags Flags {
      get {
        int unmngRet = Module1.GetEditFlags(GetImpObj());
        GC.KeepAlive(this);
        // Flags combine by bitwise OR, so SelectAll | CursorAtEnd is 6; bits other than 1, 2 and 4
        // pass through unchanged in both directions.
        return (EditFlags)unmngRet;
      }
      set {
        // (int)value hands the combined bits to native code as they are, with no validation here.
        Module1.SetEditFlags( GetImpObj() , (int)value );
        GC.KeepAlive(this);
      }
    }
    #endregion

    #region Nested type EditFlags
    /// <summary>Used to describe what kind of entity is being edited.</summary>
    public enum EntityType : int {
      Default = 0,
      TableCell = 1,
      MultiAttribute = 2
    }

    /// <summary>Used to describe the visual appearance of the inplace editor.</summary>
    [System.Flags]
    public enum EditFlags : int {
      /// <summary>
      /// Powers of two so that each flag occupies its own bit.
      /// </summary>
      ForceOpaqueBackground = 1,
      SelectAll = 2,
      CursorAtEnd = 4,

    }
    #endregion
  }
}
