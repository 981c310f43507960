/*
 * Adds get-flags to prompt options and fills in defaults when the user answers with nothing. The
 * pointer-based constructors take their flags from the caller and produce read-only options, while
 * the string constructors set the flags to 1. ApplyDefaults receives the raw result status and
 * turns a None status into either the default value or the default keyword.
 */
using Seltevel;
using Seltevel.EditorInput;
using Teigha.Runtime;
using Teigha.Geometry;
using System;

namespace Seltevel.EditorInput
{
  public abstract class PromptEditorOptions : PromptOptions
  {
    private protected int m_getFlags;

    unsafe internal PromptEditorOptions(char* promptMsg, int initGetFlag, 
      char* pKwords, Object defVal)
      : base(promptMsg, pKwords, defVal)
    {
      m_getFlags = initGetFlag;
    }

    unsafe internal PromptEditorOptions(char* promptMsg, int initGetFlag, 
      char* pKwords)
      : base(promptMsg, pKwords)
    {
      m_getFlags = initGetFlag;
    }

    protected internal PromptEditorOptions(string promptAndKwords, 
      string glKwords)
      : base(promptAndKwords, glKwords)
    {
      m_getFlags = 1;
    }

    protected internal PromptEditorOptions(string msg)
      : base(msg)
    {
      m_getFlags = 1;
    }

    public PromptEditorOptions()
    {
    }

    private protected unsafe Object ApplyDefaults(
      int* resNum, 
      ref string stringRes, 
      Object val)
    {
      KeywordCollection kwds = this.Keywords;
      // Only a None status is changed. If a default value exists, the status becomes OK and that
      // value is returned in place of val. Otherwise, if a default keyword exists, its text goes
      // into stringRes, the status becomes -5005, and val is returned unchanged.
      if (*resNum == (int) PromptStatus.None)
      {
        if (this.UseDefaultVal)
        {
          *resNum = (int) PromptStatus.OK;
          return this.DefaultValWorker;
        }
        if (this.HasDefaultKword)
        {
          stringRes = kwds.Default;
          *resNum = -5005;
        }
      }
      GC.KeepAlive(this);
      return val;
    }

    private protected unsafe void ApplyDefaults(int* resNum, ref string stringRes)
    {
      this.ApplyDefaults(resNum, ref stringRes, (Object) null);
    }

    private void CommonInit()
    {
      m_getFlags = 1;
    }

    private int InitGetFlags
    {
      get
      {
        return this.m_getFlags;
      }
      set
      {
        // The setter throws once the options are read-only, which is the case for options built
        // from native pointers.
        this.throwIfReadOnly();
        this.m_getFlags = value;
      }
    }
  }
}
