using System;

using Seltevel.ApplicationServices;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  #region PromptNestedEntityOptions class

  ///<summary>
  /// Options for the selection of a nested entity.
  ///</summary>
  ///<remarks>
  /// The selection can be performed non-interactively by specifying a pick
  /// point via the NonInteractivePickPoint property.
  /// </remarks>
  public sealed class PromptNestedEntityOptions : PromptEditorOptions
  {
    #region Fields

    bool m_useGivenPickPnt;
    Point3d m_givenPickPnt;
    #endregion

    #region Constructors
    /// <summary>
    /// Any non-zero pickFlag turns on use of the given pick point; the point itself is not set
    /// here.
    /// </summary>
    unsafe internal PromptNestedEntityOptions(char* pPrompts, Int32 pickFlag, Int32 initGetFlags, char* pKeywords): base(pPrompts, initGetFlags, pKeywords)
    {
      if (pickFlag != 0)
      {
        this.m_useGivenPickPnt = true;
      }
      else
      {
        this.m_useGivenPickPnt = false;
      }
    }
    /// <summary>
    /// This public constructor should be used to create a new PromptNestedEntityOptions.
    /// </summary>
    /// <param name="promptAndKwords">
    /// The prompt text together with the keywords.
    /// </param>
    /// <param name="glKwords">
    /// The global keywords.
    /// </param>
    public PromptNestedEntityOptions( String promptAndKwords, String glKwords )
      : base( promptAndKwords, glKwords )
    {
      // Public constructors start with interactive picking; setting NonInteractivePickPoint alone
      // does not change that.
      this.m_useGivenPickPnt = false;
    }

    /// <summary>
    /// This public constructor can be used
    /// to create a new PromptNestedEntityOptions.
    /// </summary>
    /// <param name="msg">
    /// The user prompt.
    /// </param>
    public PromptNestedEntityOptions( String msg )
      : base( msg )
    {
      this.m_useGivenPickPnt = false;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Whether no input is allowed.
    /// </summary>
    /// <value>
    /// Bool - When true, allows the user to enter the null response as input.
    /// </value>
    public bool AllowNone
    {
      set
      {
        if ( value )
        {
          throwIfReadOnly();
          this.m_getFlags &= ~1;
        }
        else
        {
          throwIfReadOnly();
          this.m_getFlags |= 1;
        }
      }

      get
      {
        // Bit 0 is stored inverted: AllowNone is true when the bit is clear.
        return ( ( ( ~this.m_getFlags & 1 ) != 0 ) );
      }
    }

    /// <summary>
    /// Gets or sets the non interactive pick point.
    /// </summary>
    public Point3d NonInteractivePickPoint
    {
      get
      {
        return m_givenPickPnt;
      }
      // Has effect only while UseNonInteractivePickPoint is true.
      set
      {
        throwIfReadOnly();
        m_givenPickPnt = value;
      }
    }

    /// <summary>
    /// Whether a pick point is given.
    /// </summary>
    public bool UseNonInteractivePickPoint
    {
      get
      {
        return this.m_useGivenPickPnt;
      }
      set
      {
        throwIfReadOnly();
        this.m_useGivenPickPnt = value;
      }
    }
    #endregion

    /// <summary>
    /// Asks the native editor to pick one entity, at the given point when one is used; the result
    /// also holds the transform of the nesting and the containers, which are then released.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      long* name = stackalloc long[2];
      double* pnt = stackalloc double[3];
      double* mtx = stackalloc double[16];
      resbuf* cnts = null;
      int status = Module1.acedNEntSelP( this.FormatPrompt(), this.m_getFlags, this.m_useGivenPickPnt, this.m_givenPickPnt,
        name, pnt, (NativeTransform*)mtx, &cnts, out kword );
      this.ApplyDefaults( &status, ref kword );
      PromptNestedEntityResult res = new PromptNestedEntityResult( status, kword, name, pnt, (NativeTransform*)mtx, cnts );
      Module1.acutRelRb( cnts );
      return res;
    }
  }
  #endregion
}
