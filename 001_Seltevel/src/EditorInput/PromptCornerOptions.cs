using System;
using System.Runtime.InteropServices;

namespace Seltevel.EditorInput
{
  using Seltevel.ApplicationServices;
  using Teigha.Geometry;

  /// <summary>
  /// The PromptCornerOptions class is used to request user input for a corner. 
  /// </summary>
  public class PromptCornerOptions : PromptEditorOptions
  {
    // Fields
    private Point3d m_bPnt;

    // Constructors
    /// <summary>
    /// Constructs a PromptCornerOptions object with the specified prompt text.
    /// </summary>
    /// <param name="promptAndKwords">
    /// The user prompt together with the keywords.
    /// </param>
    /// <param name="glKwords">
    /// Set global keywords string for Corner.
    /// </param>
    /// <param name="basePnt">
    /// The base point used for generating the rubber band line for point
    /// input.
    /// </param>
    public PromptCornerOptions( string promptAndKwords, string glKwords, Point3d basePnt )
      : base( promptAndKwords, glKwords )
    {
      // The base point is required by both constructors, since a corner is always taken relative
      // to it.
      this.m_bPnt = basePnt;
    }

    /// <summary>
    /// Constructs a PromptCornerOptions object with the specified prompt text.
    /// </summary>
    /// <param name="msg">
    /// The user prompt.
    /// </param>
    /// <param name="basePnt">
    /// The base point used for generating the rubber band line for point
    /// input.
    /// </param>
    public PromptCornerOptions( String msg, Point3d basePnt )
      : base( msg )
    {
      this.m_bPnt = basePnt;
    }

    // Properties
    public bool AllowArbitraryInput
    {
      // Bit 7 (0x80) of m_getFlags; set means arbitrary text is accepted.
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return ( ( ( ( ( this.m_getFlags >> 7 ) & 1 ) != 0 ) ) );
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          this.m_getFlags |= 0x80;
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 0x80 );
        }
      }
    }

    /// <summary>
    /// Bit 0 is stored inverted: a set bit forbids the empty response.
    /// </summary>
    public bool AllowNone
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return ( ( ( ~( this.m_getFlags ) & 1 ) != 0 ) );
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 1 );
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags |= 1;
        }
      }
    }

    /// <summary>
    /// The base point property which Gets/Sets the base point used for
    /// generating the rubber band line for point input.
    /// </summary>
    public Point3d BasePoint
    {
      set
      {
        this.throwIfReadOnly();
        this.m_bPnt = value;
      }
      get
      {
        return ( this.m_bPnt );
      }
    }

    /// <summary>
    /// Bit 3 is stored inverted: a set bit turns limits checking off, so this is true when the bit
    /// is clear.
    /// </summary>
    public bool LimitsChecked
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        // Example: m_getFlags 0x08 gives false, 0x00 gives true.
        return ( ( ( ~( this.m_getFlags >> 3 ) & 1 ) != 0 ) );
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 1 << 3 );
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags |= ( 1 << 3 );
        }
      }
    }

    /// <summary>
    /// Bit 5 is stored directly: set means a dashed rubber band line.
    /// </summary>
    public bool UseDashedLine
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return ( ( ( ( ( this.m_getFlags >> 5 ) & 1 ) != 0 ) ) );
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          this.m_getFlags |= ( 1 << 5 );
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 1 << 5 );
        }
      }
    }

    /// <summary>
    /// Asks the native editor for the corner of a rectangle from the base point.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      Point3d val;
      int status = Module1.acedGetCorner( this.FormatPrompt(), this.m_getFlags, this.m_bPnt, out val, out kword );
      object res = this.ApplyDefaults( &status, ref kword, val );
      return new PromptPointResult( (PromptStatus)status, kword, (Point3d)res );
    }
  }
}
