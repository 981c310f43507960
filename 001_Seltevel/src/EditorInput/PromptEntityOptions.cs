/*
 * Options for asking the user to pick one entity, optionally narrowed to a list of allowed runtime
 * classes. A reject message must be set before any class is added, and each class is kept once in
 * an ArrayList that is created on first use. Clearing bit 0 of the shared flags allows an empty
 * answer. DoIt passes the flags and the formatted prompt to the native entity pick and returns the
 * picked id and point.
 */
namespace Seltevel.EditorInput
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using Teigha.Runtime;

  public sealed class PromptEntityOptions : PromptEditorOptions
  {
    // Fields
    private ArrayList m_permittedClasses;
    private bool m_permitObjectOnLockedLayer;
    private string m_rejectMsg;

    // Constructors
    unsafe internal PromptEntityOptions( char* pPrompts, int initGetFlags, char* pKwords, [MarshalAs( UnmanagedType.U1 )] bool allowObjOnLockedLayer )
        : base( pPrompts, initGetFlags, pKwords )
    {
      // Only this internal pointer-based constructor can start with objects on locked layers
      // permitted; the public constructors start with false.
      this.m_permitObjectOnLockedLayer = allowObjOnLockedLayer;
    }

    public PromptEntityOptions( string promptAndKwords, string glKwords )
        : base( promptAndKwords, glKwords )
    {
      this.m_permitObjectOnLockedLayer = false;
    }

    public PromptEntityOptions( String msg ) : base( msg )
    {
      this.m_permitObjectOnLockedLayer = false;
    }

    //Methods
    public void AddAllowedClass( System.Type type, [MarshalAs( UnmanagedType.U1 )] bool match )
    {
      this.throwIfReadOnly();
      // Adding a class before SetRejectMessage throws, so callers must set the message first.
      if ( this.m_rejectMsg == null )
      {
        throw new InvalidOperationException( "Use SetRejectMessage first!" );
      }
      RXClass rxClass = Teigha.Runtime.RXObject.GetClass( type );
      if ( this.m_permittedClasses == null )
      {
        this.m_permittedClasses = new ArrayList();
      }
      int count = this.m_permittedClasses.Count;
      // Classes are compared by their RXClass. A class already in the list is left as it is, even
      // if match differs, so no class is ever added twice.
      for ( int index = 0; index < count; index++ )
      {
        if ( ( (AllowedClass)this.m_permittedClasses[index] ).m_allowedTeighaClass == rxClass )
        {
          GC.KeepAlive( this );
          return;
        }
      }
      AllowedClass item = new AllowedClass( rxClass, match );
      this.m_permittedClasses.Add( item );
      GC.KeepAlive( this );
    }

    public void RemoveAllowedClass( System.Type type )
    {
      this.throwIfReadOnly();
      if ( this.m_permittedClasses != null )
      {
        RXClass rxClass = Teigha.Runtime.RXObject.GetClass( type );
        int count = this.m_permittedClasses.Count;
        // Only the first entry for the class is removed. A class that was never added, or a list
        // that was never created, leaves everything unchanged.
        for ( int index = 0; index < count; index++ )
        {
          if ( ( (AllowedClass)this.m_permittedClasses[index] ).m_allowedTeighaClass == rxClass )
          {
            this.m_permittedClasses.RemoveAt( index );
            break;
          }
        }
      }
      GC.KeepAlive( this );
    }

    public void SetRejectMessage( string msg )
    {
      this.throwIfReadOnly();
      this.m_rejectMsg = msg;
    }

    // Properties
    public bool AllowNone
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return ( ( ( ~this.m_getFlags & 1 ) != 0 ) );
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        // Bit 0 is inverted: clearing it allows an empty answer, and setting it requires input.
        if ( value )
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~1;
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags |= 1;
        }
      }
    }

    public bool AllowObjectOnLockedLayer
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return this.m_permitObjectOnLockedLayer;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        this.throwIfReadOnly();
        this.m_permitObjectOnLockedLayer = value;
      }
    }

    /// <summary>
    /// Asks the native editor to pick one entity; the result holds its id and the picked point.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      Teigha.DatabaseServices.ObjectId id;
      Teigha.Geometry.Point3d pnt;
      int status = Module1.acedEntSel( this.FormatPrompt(), this.m_getFlags, out id, out pnt, out kword );
      // ApplyDefaults gets the status by address, so it may change the status that goes into the
      // result.
      this.ApplyDefaults( &status, ref kword );
      return new PromptEntityResult( (PromptStatus)status, kword, id, pnt );
    }
  }
}
