using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// Distance options: the numeric flags plus a base point, a 2D-only flag and dashed-line drawing.
  /// </summary>
  public sealed class PromptDistanceOptions : PromptNumericalOptions
  {
    #region Fields

    Point3d m_basePnt;
    bool m_useBasePnt;

    #endregion

    #region Constructors

    public PromptDistanceOptions( String promptAndKwords, String glKwords )
      : base( promptAndKwords, glKwords )
    {
    }

    // Non default constructors
    public PromptDistanceOptions( String prompt )
      : base( prompt )
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// This property sets/gets the base point used for the first input value when more than one value is requested.
    /// </summary>
    /// <remarks>
    /// The second value is computed relative to the point provided by this property.
    /// </remarks>
    public Point3d BasePoint
    {
      set
      {
        throwIfReadOnly();
        m_basePnt = value;
      }
      get
      {
        return m_basePnt;
      }
    }

    /// <summary>
    /// Returns the default value.
    /// </summary>
    /// <value>
    /// This value is the default and is returned if no other
    /// value was provided during the user input.
    /// </value>
    public Double DefaultValue
    {
      get
      {
        Object defValObj = this.DefaultValWorker;
        // Returns 0 for a non-Double default; a null default throws on GetType.
        if ( defValObj.GetType() == typeof( Double ) )
        {
          GC.KeepAlive( this );
          return (double)defValObj;
        }
        return 0;
      }
      set
      {
        DefaultValWorker = value;
      }
    }

    /// <summary>
    /// Whether the response is to include only the x and y coordinates of the input.
    /// </summary>
    public bool Only2d
    {
      // Bit 6 is stored directly: set means only x and y of the input are used.
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          this.m_getFlags |= ( 1 << 6 );
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 1 << 6 );
        }
      }

      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return ( ( ( ( ( this.m_getFlags >> 6 ) & 1 ) != 0 ) ) );
      }
    }

    /// <summary>
    /// Whether to use the base point (Set point with BasePoint Property) as the first point.
    /// </summary>
    public bool UseBasePoint
    {
      // Unlike the other setters here, this one does not check for read-only.
      set
      {
        m_useBasePnt = value;
      }
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_useBasePnt;
      }
    }


    /// <summary>
    /// Whether the rubber band line is drawn dashed or solid.
    /// </summary>
    /// <remarks>
    /// If set to True, then the line is drawn dashed. Otherwise, the line is
    /// drawn solid. 
    /// </remarks>
    public bool UseDashedLine
    {
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          // Bit 5 is stored directly: set means dashed.
          this.m_getFlags |= ( 1 << 5 );
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 1 << 5 );
        }
      }

      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return ( ( ( ( ( this.m_getFlags >> 5 ) & 1 ) != 0 ) ) );
      }
    }

    #endregion

    /// <summary>
    /// Asks the native editor for a distance, from the base point when UseBasePoint is set.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      double val;
      int status = Module1.acedGetDist( FormatPrompt(), m_getFlags, m_useBasePnt, m_basePnt, out val, out kword );
      object res = ApplyDefaults( &status, ref kword, val );
      return new PromptDoubleResult( (PromptStatus)status, kword, (double)res );
    }
  }
}
