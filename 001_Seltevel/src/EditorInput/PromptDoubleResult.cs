/*
 * Holds the result of a numeric prompt: the status and text kept by PromptResult, plus a double
 * value.
 */
using System;
using Acad;
using Teigha.Colors;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Seltevel.Runtime;

namespace Seltevel.EditorInput {
public sealed class PromptDoubleResult : PromptResult {
  private double m_Val;

  internal PromptDoubleResult(int retRes, string strRes, double val) : base((PromptStatus)retRes, strRes)
  {
    // Only status code 5100, marked as OK in the selection result, stores val; any other code
    // leaves Value at 0.
    if (retRes == 5100)
    {
      m_Val = val;
    }
  }

  internal unsafe PromptDoubleResult(int retRes, double val, char* stringRes) : base(retRes, stringRes )
  {
    m_Val = val;
  }

  internal PromptDoubleResult(PromptStatus st, string res, double val) : base(st, res)
  {
    m_Val = val;
  }

  internal sealed override void SetValue(object val)
  {
    double val2;
    Type typeFromHandle = typeof(double);
    // Only an exact double is taken. A boxed int 3 becomes 0.0, not 3.0, and a null val makes
    // GetType throw.
    if (val.GetType() == typeFromHandle)
    {
      val2 = (double)val;
    }
    else
    {
      val2 = 0.0;
    }
    m_Val = val2;
  }

  public string ToString(IFormatProvider frPr)
  {
      string result = string.Format(frPr, "( {0}, {1} )", base.ToString(frPr), m_Val);
      GC.KeepAlive(this);
      return result;
  }

  public override string ToString()
  {
    return ToString(null);
  }

  public double Value => m_Val;
}

}
