/*
 * Prompt that accepts keywords, or any text when bit 7 (0x80) of the shared flags is set. DoIt
 * reads the answer as a keyword string and returns it in a plain PromptResult, which carries no
 * value beyond that string.
 */
using System;

namespace Seltevel.EditorInput
{
  public sealed class PromptKeywordOptions : PromptEditorOptions
  {
    internal unsafe PromptKeywordOptions( char* pPrompts, int initGetFlags, char* pKwords ) : base( pPrompts, initGetFlags, pKwords )
    {
    }

    public PromptKeywordOptions( String promptAndKwords, String glKwords ) : base( promptAndKwords, glKwords )
    {
    }

    public PromptKeywordOptions( String msg ) : base( msg )
    {
    }

    public bool AllowArbitraryInput
    {
      set
      {
        // AllowArbitraryInput uses 0x80, the same bit the numerical, angle and corner options use
        // for it.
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
        return ( ( ( ( ( this.m_getFlags >> 7 ) & 1 ) != 0 ) ) );
      }
    }
    public bool AllowNone
    {
      set
      {
        // AllowNone works inversely: true clears bit 0, and false sets it.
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
        return ( ( ( ~( this.m_getFlags ) & 1 ) != 0 ) );
      }
    }

    /// <summary>
    /// Asks the native editor for one of the keywords; the answer is the keyword's global name.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string kword;
      int status = Module1.acedGetKword( this.FormatPrompt(), this.m_getFlags, out kword );
      // No value argument is passed, because the keyword itself is the answer.
      this.ApplyDefaults( &status, ref kword );
      // The default keyword comes back as a keyword answer, which is this prompt's OK.
      return new PromptResult( status == (int)PromptStatus.Keyword ? PromptStatus.OK : (PromptStatus)status, kword );
    }
  }
}
