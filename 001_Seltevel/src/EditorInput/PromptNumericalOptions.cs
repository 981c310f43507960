/*
 * Shared base for numeric prompts; it maps boolean options onto bits of the inherited flag word.
 * Bit 7 set allows arbitrary input. Bits 0, 1 and 2 are inverted: setting one of them forbids an
 * empty answer, zero or a negative number, in that order. Every setter checks the read-only state
 * before it changes a bit, and only derived classes in this assembly can call the constructors.
 */
using System;

namespace Seltevel.EditorInput
{
  public class PromptNumericalOptions : PromptEditorOptions
  {
    private protected unsafe PromptNumericalOptions( char* prompt, int initGetFlag, char* pKwords, Object defVal ) : base( prompt, initGetFlag, pKwords, defVal )
    {
    }

    private protected unsafe PromptNumericalOptions( char* prompt, int initGetFlag, char* pKwords ) : base( prompt, initGetFlag, pKwords )
    {
    }

    private protected PromptNumericalOptions( String promptAndKwords, String glKwords ) : base( promptAndKwords, glKwords )
    {
    }

    // Non default constructors
    private protected PromptNumericalOptions( String msg ) : base( msg )
    {
    }

    public bool AllowArbitraryInput
    {
      set
      {
        if ( value )
        {
          throwIfReadOnly();
          m_getFlags |= 0x80;
        }
        else
        {
          throwIfReadOnly();
          m_getFlags &= ~0x80;
        }
      }
      get
      {
        return ( ( ( ( m_getFlags >> 7 ) & 1 ) != 0 ) );
      }
    }

    public bool AllowNegative
    {
      set
      {
        if ( value )
        {
          throwIfReadOnly();
          // Clearing bit 2 allows negatives; the mask leaves every other bit untouched.
          m_getFlags &= ~( 1 << 2 );
        }
        else
        {
          throwIfReadOnly();
          m_getFlags |= ( 1 << 2 );
        }
      }
      get
      {
        // Example: flags 0b101 read as AllowNone false, AllowZero true and AllowNegative false.
        return ( ( ( ~( m_getFlags >> 2 ) & 1 ) != 0 ) );
      }
    }

    public bool AllowNone
    {
      set
      {
        if ( value )
        {
          throwIfReadOnly();
          m_getFlags &= ~1;
        }
        else
        {
          throwIfReadOnly();
          m_getFlags |= 1;
        }
      }
      get
      {
        return ( ( ( ~( m_getFlags ) & 1 ) != 0 ) );
      }
    }

    public bool AllowZero
    {
      set
      {
        if ( value )
        {
          throwIfReadOnly();
          m_getFlags &= ~( 1 << 1 );
        }
        else
        {
          throwIfReadOnly();
          m_getFlags |= ( 1 << 1 );
        }
      }
      get
      {
        return ( ( ( ~( m_getFlags >> 1 ) & 1 ) != 0 ) );
      }
    }

    public bool UseDefaultValue
    {
      set
      {
        // Passes the value to the inherited UseDefaultVal instead of keeping a field here.
        UseDefaultVal = value;
      }
      get
      {
        return ( UseDefaultVal );
      }
    }
  }
}
