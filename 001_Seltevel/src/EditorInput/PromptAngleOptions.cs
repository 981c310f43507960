using System;
using Seltevel.ApplicationServices;
using Teigha.Geometry;
namespace Seltevel.EditorInput
{
  public sealed class PromptAngleOptions : PromptEditorOptions
  {
    #region Fields

    bool m_useAngleBase;
    bool m_useBasePoint;
    Point3d m_bPnt;

    #endregion

    #region Constructors

    /// <summary>
    /// Both constructors start with the angle measured from the angle base and without a base
    /// point.
    /// </summary>
    public PromptAngleOptions( string promptAndKwords, string globalKwords ) : base( promptAndKwords, globalKwords )
    {
      m_useBasePoint = false;
      m_useAngleBase = true;
    }

    // Non default constructors
    /// <summary>
    /// Constructs a PromptAngleOptions object with the specified prompt text.
    /// </summary>
    /// <param name="prompt">Initial prompt text for input.</param>
    public PromptAngleOptions( string prompt ) : base( prompt )
    {
      m_useBasePoint = false;
      m_useAngleBase = true;
    }


    #endregion

    #region Methods

    #region PromptAngleOptions : Object overrides

    /// <summary>
    /// Formats a Double default with the current angular unit format; -1 is passed as the precision
    /// argument. A non-Double default is shown with its own ToString.
    /// </summary>
    protected internal sealed override string GetDefaultValueString()
    {
      Object defValObj = DefaultValWorker;
      // A missing default throws NullReferenceException rather than returning an empty string.
      if ( defValObj == null )
      {
        throw new NullReferenceException();
      }
      if ( defValObj.GetType() == typeof( Double ) )
      {
        string str = Seltevel.Runtime.Converter.AngleToString( (double)defValObj, Seltevel.Runtime.AngularUnitFormat.Current, -1 );
        GC.KeepAlive( this );
        return str;
      }
      string str1 = defValObj.ToString();
      GC.KeepAlive( this );
      return str1;
    }

    #endregion

    #endregion

    #region Properties

    /// <summary>
    /// Whether numerical or named input is allowed.
    /// </summary>
    /// <value>
    /// <para>
    /// <b>true</b> : All input is allowed.
    /// </para>
    /// <para>
    /// <b>false</b> : Only numbers and named points are allowed.
    /// </para>
    /// </value>
    public bool AllowArbitraryInput
    {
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

      get
      {
        // Bit 7 (0x80); set means arbitrary text is accepted.
        return ( ( ( ( ( this.m_getFlags >> 7 ) & 1 ) != 0 ) ) );
      }
    }

    /// <summary>
    /// Whether no input is allowed.
    /// </summary>
    /// <value>
    /// <para>
    /// <b>true</b> : Allows the user to press ENTER to indicate
    /// a null response to the input request.
    /// </para>
    /// <para>
    /// <b>false</b> : User input is required.
    /// </para>
    ///</value>
    public bool AllowNone
    {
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

      get
      {
        // Bit 0 is stored inverted: AllowNone is true when the bit is clear.
        return ( ( ( ~( this.m_getFlags ) & 1 ) != 0 ) );
      }
    }

    /// <summary>
    /// Whether a response of zero is allowed.
    /// </summary>
    ///<value>
    /// <para>
    /// <b>true</b> : Allows the user to respond with zero.
    /// </para>
    /// <para>
    /// <b>false</b> : A response of zero is not allowed.
    /// </para>
    /// </value>
    public bool AllowZero
    {
      set
      {
        if ( ( value ) )
        {
          this.throwIfReadOnly();
          this.m_getFlags &= ~( 1 << 1 );
        }
        else
        {
          this.throwIfReadOnly();
          this.m_getFlags |= ( 1 << 1 );
        }
      }

      get
      {
        // Bit 1 is stored inverted: a set bit forbids zero.
        return ( ( ( ~( this.m_getFlags >> 1 ) & 1 ) != 0 ) );
      }
    }

    /// <summary>
    /// The default value of the angle.
    /// </summary>
    public double DefaultValue
    {
      get
      {
        Object defValObj = DefaultValWorker;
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
    /// Whether the angle given should be relative to the angle base.
    /// </summary>
    public bool UseAngleBase
    {
      get
      {
        return m_useAngleBase;
      }
      set
      {
        throwIfReadOnly();
        m_useAngleBase = value;
      }
    }

    /// <summary>
    /// Whether the angle entered is treated relative to the base point.
    /// </summary>
    public bool UseBasePoint
    {
      get
      {
        return m_useBasePoint;
      }
      set
      {
        throwIfReadOnly();
        m_useBasePoint = value;
      }
    }

    /// <summary>
    /// Whether the rubber band line is drawn with a dashed or solid line.
    /// </summary>
    /// <value>
    /// True if line is dashed, false if line is drawn solid.
    /// </value>
    public bool UseDashedLine
    {
      get
      {
        // Bit 5 is stored directly: set means dashed.
        return ( ( ( ( ( this.m_getFlags >> 5 ) & 1 ) != 0 ) ) );
      }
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
    /// Whether the default value is used.
    /// </summary>
    public bool UseDefaultValue
    {
      set
      {
        UseDefaultVal = value;
      }
      get
      {
        return ( UseDefaultVal );
      }
    }

    /// <summary>
    /// Used only when UseBasePoint is true.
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
        return this.m_bPnt;
      }
    }
    #endregion


    /// <summary>
    /// Asks the native editor for an angle, from the base point when UseBasePoint is set.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      double val;
      int status = Module1.acedGetAngle( FormatPrompt(), m_getFlags, m_useBasePoint, m_bPnt, out val, out kword );
      object res = ApplyDefaults( &status, ref kword, val );
      return new PromptDoubleResult( (PromptStatus)status, kword, (double)res );
    }
  }
}
