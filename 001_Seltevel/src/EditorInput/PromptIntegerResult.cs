using System;

using Seltevel.ApplicationServices;

namespace Seltevel.EditorInput
{
  #region PromptIntegerResult

  /// <summary>
  /// Derives from PromptResult, and holds an integer
  /// from PromptInteger Results.
  /// </summary>
  ///
  /// <remarks>
  /// Returned after user-input as input to PromptInteger().
  /// It stores the integer value entered by the user in addition to the
  /// status and string held by PromptResult.
  /// </remarks>
  public sealed class PromptIntegerResult : PromptResult
  {
    #region Fields

    int m_Val;

    #endregion

    #region Constructors

    //**************************************************************************
    // Notes : The function initializes a PromptIntegerResult object and the overload
    //**************************************************************************
    internal PromptIntegerResult( Int32 retNum, String strRes, Int32 val ) : base( (PromptStatus)retNum, strRes )
    {
      // The value is stored only for status 5100; any other status leaves Value at 0.
      if ( retNum == 5100 )
      {
        m_Val = val;
      }
    }

    /// <summary>
    /// Unlike the constructor above, this one stores retVal whatever the status.
    /// </summary>
    unsafe internal PromptIntegerResult( Int32 retSt, Int32 retVal, char* pKword ) : base( retSt, pKword )
    {
      m_Val = retVal;
    }

    internal PromptIntegerResult( PromptStatus st, String stringRes, Int32 val ) : base( st, stringRes )
    {
      m_Val = val;
    }
    #endregion

    #region Methods

    #region PromptIntegerResult.IPromptResult : Object overrides

    /// <summary>
    /// Any value that is not a boxed Int32 sets Value to 0 instead of throwing; a null val throws
    /// on GetType.
    /// </summary>
    internal sealed override void SetValue( Object val )
    {
      Int32 num = 0;
      // The type must match exactly, so a boxed long or short also yields 0.
      if ( val.GetType() == typeof( int ) )
      {
        num = (int)val;
      }
      m_Val = num;
    }

    // Summary:
    //      Returns a string representation of the result status
    //      and the integer value associated with that status.
    public String ToString( System.IFormatProvider frPr )
    {
      Object[] objArray1 = new Object[2];
      string str = base.ToString( frPr );
      objArray1[0] = str;
      objArray1[1] = m_Val;
      String str1 = string.Format( frPr, "( {0}, {1} )", objArray1 );
      // Keeps this object reachable until formatting has finished.
      GC.KeepAlive( this );
      return str1;
    }

    public override sealed String ToString()
    {
      // A null provider makes the formatting use the current culture.
      return this.ToString( null );
    }
    #endregion

    #endregion

    #region Properties

    public int Value
    {
      get
      {
        return m_Val;
      }
    }

    #endregion
  }
  #endregion
}
