/*
 * Numeric prompt for a real number: the shared flag bits and the default handling come from the
 * numerical base, and DoIt hands them to the native real-number request.
 */
using System;

namespace Seltevel.EditorInput
{
  public sealed class PromptDoubleOptions : PromptNumericalOptions
  {
    public PromptDoubleOptions( String msg )
      : base( msg )
    {
    }

    public Double DefaultValue
    {
      get
      {
        Object defValObj = DefaultValWorker;
        // Only a boxed Double counts as this prompt's default; any other stored object reads as 0.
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
    /// Asks the native editor for a real number.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      double val;
      int status = Module1.acedGetReal( FormatPrompt(), m_getFlags, out val, out kword );
      object res = ApplyDefaults( &status, ref kword, val );
      return new PromptDoubleResult( (PromptStatus)status, kword, (double)res );
    }
  }
}
