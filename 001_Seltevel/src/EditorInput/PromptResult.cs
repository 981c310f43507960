/*
 * Carries the outcome of a prompt as a status and a string result. The native constructor casts
 * the raw status code to PromptStatus and copies the native string. The internal setters let
 * prompt code fill in the result after construction.
 */
using Seltevel;
using Seltevel.EditorInput;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.Geometry;
using System;
using System.Windows;

namespace Seltevel.EditorInput
{
	public class PromptResult
	{
    private Seltevel.EditorInput.PromptStatus m_state;

    private string m_promptRes;

    internal PromptResult()
    {
    }

    unsafe internal PromptResult(int resNum, char* stringRes)
    {
      m_state = (PromptStatus)resNum;
      // The string constructor copies the characters up to the terminator, so the result does not
      // refer to the native buffer afterwards.
      m_promptRes = new string((char *)stringRes);
    }

    internal PromptResult(PromptStatus st, string stringRes)
    {
      m_state = st;
      m_promptRes = stringRes;
    }

    internal void SetStatus(PromptStatus val)
    {
      m_state = val;
    }

    internal void SetStringResult(string val)
    {
      m_promptRes = val;
    }

    internal virtual void SetValue(object val)
    {
      // This base version accepts only strings, and any other type throws InvalidCastException; it
      // is virtual, so a derived result can accept other types.
      m_promptRes = (string)val;
    }

    public string ToString(IFormatProvider provider)
    {
      // Formats as "( status, result )", for example "( OK, abc )". ToString() passes a null
      // provider, which String.Format treats as the current culture.
      string str = String.Format(provider, "( {0}, {1} )", new object[] { 
      this.m_state, 
      this.m_promptRes });
      GC.KeepAlive(this);
      return str;
    }

    public override string ToString()
    {
      return this.ToString(null);
    }

    public PromptStatus Status
    {
      get
      {
        return m_state;
      }
    }

    public string StringResult
    {
      get
      {
        return m_promptRes;
      }
    }
  }
}
