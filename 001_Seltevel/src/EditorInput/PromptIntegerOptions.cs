/*
 * Integer prompt that sends its lower and upper limits, with the shared flags, to the native
 * integer request. When no limits are given, the range is -32768 to 32767.
 */
using System;

using Seltevel.ApplicationServices;

namespace Seltevel.EditorInput
{
  public sealed class PromptIntegerOptions : PromptNumericalOptions
  {
    private int m_lowerBound;
    private int m_upperBound;

    public PromptIntegerOptions( String promptAndKwords, String glKwords, int lowerBound, int upperBound ) : base( promptAndKwords, glKwords )
    {
      m_lowerBound = lowerBound;
      m_upperBound = upperBound;
    }

    public PromptIntegerOptions( String promptAndKwords, String glKwords ) : base( promptAndKwords, glKwords )
    {
      // These are the bounds of a 16-bit signed integer, used when the caller supplies none.
      m_lowerBound = -32768;
      m_upperBound = 32767;
    }

    public PromptIntegerOptions( String msg ) : base( msg )
    {
      m_lowerBound = -32768;
      m_upperBound = 32767;
    }

    public Int32 DefaultValue
    {
      get
      {
        Object obj = DefaultValWorker;
        // Only a boxed Int32 is returned; a stored Double or string default reads as 0.
        if ( obj.GetType() == typeof( Int32 ) )
        {
          GC.KeepAlive( this );
          return (Int32)obj;
        }
        return 0;
      }
      set
      {
        DefaultValWorker = value;
      }
    }

    public Int32 LowerLimit
    {
      get
      {
        return m_lowerBound;
      }
      set
      {
        m_lowerBound = value;
      }
    }

    public Int32 UpperLimit
    {
      get
      {
        return m_upperBound;
      }
      set
      {
        m_upperBound = value;
      }
    }

    /// <summary>
    /// Asks the native editor for an integer between the lower and upper limits.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      int val;
      // Both limits are read on each call, so changes to LowerLimit or UpperLimit made before DoIt
      // take effect.
      int status = Module1.acedGetInt( FormatPrompt(), m_getFlags, m_lowerBound, m_upperBound, out val, out kword );
      object res = ApplyDefaults( &status, ref kword, val );
      // The object from ApplyDefaults is unboxed as int, so it has to hold an Int32.
      return new PromptIntegerResult( (PromptStatus)status, kword, (int)res );
    }
  }
}
