/*
 * Wraps the outcome of a native selection prompt. The status is narrowed to the values callers can
 * see, and a selection set is built only when that status is OK. Both constructors run the raw
 * status through CommonInit before touching the native data, so Status is settled even when Value
 * stays null.
 */
using System;
using Acad;
using Seltevel.Runtime;
using Teigha.Runtime;
using Teigha.Colors;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;

namespace Seltevel.EditorInput {
public sealed class PromptSelectionResult {
  private PromptStatus m_st;

  private SelectionSet m_val;
  /// <summary>
  /// Takes the raw native status code and compares it as an int to 5100 before any cast, so only
  /// that code marshals dbObjArr.
  /// </summary>
  internal unsafe PromptSelectionResult(int st, NativeBlockPointer* dbObjArr)
  {
    CommonInit((PromptStatus)st);
    if (st == 5100) // PromptStatus.OK
    {
      m_val = new SelectionSetFullyMarshalled(dbObjArr);
    }
  }

  internal unsafe PromptSelectionResult(PromptStatus st, long* selName)
  {
    CommonInit(st);
    if (st == PromptStatus.OK)
    {
      m_val = new SelectionSetFullyMarshalled(selName);
    }
  }

  private void CommonInit(PromptStatus status)
  {
    // Starts from Error, so Keyword, Other and any status not listed end as Error; for example,
    // Keyword yields Status Error with a null Value.
    m_st = PromptStatus.Error; ;
    switch (status) {
      case PromptStatus.None :
        m_st = PromptStatus.None;
        break;
      case PromptStatus.OK :
        m_st = PromptStatus.OK;
        break;
      case PromptStatus.Error:
      case PromptStatus.Keyword:
      case PromptStatus.Other:
        break;
      case PromptStatus.Cancel :
        m_st = PromptStatus.Cancel;
        break;
      case PromptStatus.Modeless :
        m_st = PromptStatus.Modeless;
        break;
    }
  }

  public string ToString(IFormatProvider fm)
  {
      string result = string.Format(fm, "({0},{1})", m_st, m_val);
      GC.KeepAlive(this);
      return result;
  }

  public override string ToString()
  {
    return ToString(null);
  }

  public PromptStatus Status => m_st;

  public SelectionSet Value => m_val;
}

}
