/*
 * Collects the settings for a selection prompt: behavior flags, keywords, the add and remove
 * messages, and single handlers for keyword and unknown text input. Native code can build an
 * instance from a control string of colon codes. It later calls FireSelectionTextKeyword or
 * FireSelectionTextUnknownInput, which raise the managed event and turn the filled event args into
 * a native result buffer. The public constructor also records the new instance in stObj.
 */
using System;
using Acad;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Colors;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Seltevel.Runtime;

namespace Seltevel.EditorInput {
public sealed class PromptSelectionOptions {
  private bool m_AllowDplcts;

  private bool m_EthingInAperture;

  private KeywordCollection m_kW;

  private string m_msgAdd;

  private string m_msgRmv;

  private bool m_PrpOptDet;

  private bool m_rjtObjInNonCrntSp;

  private bool m_rjtObjOnLckLayers;

  private bool m_rjtPprSpVP;

  private bool m_sgOnly;

  private bool m_sgPickInSp;
  private bool m_allowSubSel;
  private bool m_forceSubSel;

  private SelectionTextInputEventHandler m_hKeywordIn;

  private SelectionTextInputEventHandler m_hUnknownIn;

  private bool selectionTextKeywordInput;

  private bool selectionTextUnknownInput;
  /// <summary>
  /// Set only by the public constructor, so it holds the most recently constructed public instance;
  /// the internal native constructor leaves it alone.
  /// </summary>
  internal static PromptSelectionOptions stObj;

  public event SelectionTextInputEventHandler KeywordInput {
    // The flag is raised before the check, and a second handler throws InvalidOperationException,
    // so at most one keyword handler is ever attached.
    add {
      selectionTextKeywordInput = true;
      SelectionTextInputEventHandler selectionTextInputEventHandler = m_hKeywordIn;
      if (selectionTextInputEventHandler != null)
      {
        throw new InvalidOperationException();
      }
      m_hKeywordIn = (SelectionTextInputEventHandler)(object)Delegate.Combine((Delegate)(object)selectionTextInputEventHandler, (Delegate)(object)value);
      GC.KeepAlive(this);
    }
    remove {
      // Removal acts only after add has run at least once; before that it does nothing.
      bool selectionTextKeywordInput = true;
      if (this.selectionTextKeywordInput == selectionTextKeywordInput) {
        m_hKeywordIn = (SelectionTextInputEventHandler)(object)Delegate.Remove((Delegate)(object)m_hKeywordIn, (Delegate)(object)value);
      }
      GC.KeepAlive(this);
    }
  }

  public event SelectionTextInputEventHandler UnknownInput {
    // Same rule as KeywordInput: one handler at most, and a second one throws.
    add {
      selectionTextUnknownInput = true;
      SelectionTextInputEventHandler selectionTextInputEventHandler = m_hUnknownIn;
      if (selectionTextInputEventHandler != null)
      {
        throw new InvalidOperationException();
      }
      m_hUnknownIn = (SelectionTextInputEventHandler)(object)Delegate.Combine((Delegate)(object)selectionTextInputEventHandler, (Delegate)(object)value);
      GC.KeepAlive(this);
    }
    remove {
      bool selectionTextUnknownInput = true;
      if (this.selectionTextUnknownInput == selectionTextUnknownInput) {
        m_hUnknownIn = (SelectionTextInputEventHandler)(object)Delegate.Remove((Delegate)(object)m_hUnknownIn, (Delegate)(object)value);
      }
      GC.KeepAlive(this);
    }
  }

  internal unsafe PromptSelectionOptions(char* pMsg, int initFlgs, char* pKw, char* pSSCtrls)
  {
    if (pKw != null)
    {
      m_kW = new KeywordCollection(pKw);
    }
    string pSSCtrls2 = new string(pSSCtrls);
    // Only the first of :D, :A and :E that is found is honored. The :S, :U, :V group is read only
    // when none of those three and no :N is present; for example, ":D:S:L" sets AllowDuplicates
    // and RejectObjectsOnLockedLayers but not SingleOnly.
    if (pSSCtrls2.IndexOf(":D") >= 0)
    {
      m_AllowDplcts = true;
    }
    else if (pSSCtrls2.IndexOf(":A") >= 0)
    {
      m_sgPickInSp = true;
    }
    else if (pSSCtrls2.IndexOf(":E") >= 0)
    {
      m_EthingInAperture = true;
    }
    else if (pSSCtrls2.IndexOf(":N") < 0)
    {
      // Again only the first match counts, so ":S:U" sets SingleOnly alone.
      if (pSSCtrls2.IndexOf(":S") >= 0)
      {
        m_sgOnly = true;
      }
      else if (pSSCtrls2.IndexOf(":U") >= 0)
      {
        m_allowSubSel = true;
      }
      else if (pSSCtrls2.IndexOf(":V") >= 0)
      {
        m_forceSubSel = true;
      }
    }
    // :L, :C and :P are checked independently, so any mix of them can be set together.
    if (pSSCtrls2.IndexOf(":L") >= 0)
    {
      m_rjtObjOnLckLayers = true;
    }
    if (pSSCtrls2.IndexOf(":C") >= 0)
    {
      m_rjtObjInNonCrntSp = true;
    }
    if (pSSCtrls2.IndexOf(":P") >= 0)
    {
      m_rjtPprSpVP = true;
    }
  }

  public PromptSelectionOptions()
  {
    stObj = this;
  }

  /// <summary>
  /// kW goes through PromptParser. If parsing leaves any prompt text, the call throws
  /// ArgumentException before anything changes; otherwise the parsed keywords replace the whole
  /// collection.
  /// </summary>
  public void SetKeywords(string kW, string glKw)
  {
      PromptParser promptParser = new PromptParser();
      promptParser.Parse(kW, glKw);
      if (promptParser.Prompt.Length > 0)
        throw new ArgumentException("The prompt can't be set in PromptSelectionOptions");
      m_kW = promptParser.Kwords;
      GC.KeepAlive(this);
  }

  /// <summary>
  /// Null passes through as null. Otherwise the text is trimmed by
  /// PromptOptions.TrimTrailingCharacters and ": " is appended, so if trimming leaves "Select"
  /// unchanged the result is "Select: ".
  /// </summary>
  internal static string NormalizeMessage(string msg)
  {
    if (msg == null)
    {
      return null;
    }
    string text = ": ";
    return PromptOptions.TrimTrailingCharacters(msg) + text;
  }

  /// <summary>
  /// Called from native code with the typed text. It wraps the text in event args and lets the
  /// keyword handler add objects or set an error message. It then hands those args to Module1.tzk
  /// and returns its buffer pointer.
  /// </summary>
  internal unsafe resbuf* FireSelectionTextKeyword(char* str)
  {
    SelectionTextInputEventArgs selectionTextInputEventArgs = new SelectionTextInputEventArgs(str);
    OnSelectionTextKeywordInputEvent(selectionTextInputEventArgs);
    resbuf* arg = Module1.tzk(selectionTextInputEventArgs);
    GC.KeepAlive(this);
    return arg;
  }

  /// <summary>
  /// Same path as the keyword case, but through the unknown-input handler.
  /// </summary>
  internal unsafe resbuf* FireSelectionTextUnknownInput(char* str)
  {
    SelectionTextInputEventArgs selectionTextInputEventArgs = new SelectionTextInputEventArgs(str);
    OnSelectionTextUnknownInputEvent(selectionTextInputEventArgs);
    resbuf* arg = Module1.tzk(selectionTextInputEventArgs);
    GC.KeepAlive(this);
    return arg;
  }

  internal void OnSelectionTextKeywordInputEvent(SelectionTextInputEventArgs e)
  {
    // Reads the field once into a local, so the handler invoked is the one read at that moment;
    // with no handler the args go back untouched.
    SelectionTextInputEventHandler selectionTextInputEventHandler = m_hKeywordIn;
    if (selectionTextInputEventHandler != null)
    {
      selectionTextInputEventHandler(this, e);
    }
  }

  internal void OnSelectionTextUnknownInputEvent(SelectionTextInputEventArgs e)
  {
    SelectionTextInputEventHandler selectionTextInputEventHandler = m_hUnknownIn;
    if (selectionTextInputEventHandler != null)
    {
      selectionTextInputEventHandler(this, e);
    }
  }

  public bool AllowDuplicates {
      // The U1 marshalling on these bool accessors matches a one-byte native bool.
      [return: MarshalAs(UnmanagedType.U1)]
      get => m_AllowDplcts;
      [param: MarshalAs(UnmanagedType.U1)]
      set {
      m_AllowDplcts = value;
    }
  }

  /// <summary>
  /// Created on first read, so this getter never returns null even when no keywords were set.
  /// </summary>
  public KeywordCollection Keywords {
    get {
      m_kW ??= new KeywordCollection();
      return m_kW;
    }
  }

  public string MessageForAdding {
    set {
      m_msgAdd = value;
    }
    get => m_msgAdd;
  }

  public string MessageForRemoval {
    set {
      m_msgRmv = value;
    }
    get => m_msgRmv;
  }

  public bool PrepareOptionalDetails {
      [return: MarshalAs(UnmanagedType.U1)] get => m_PrpOptDet;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_PrpOptDet = value;
    }
  }

  public bool RejectObjectsFromNonCurrentSpace {
      [return: MarshalAs(UnmanagedType.U1)] get => m_rjtObjInNonCrntSp;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_rjtObjInNonCrntSp = value;
    }
  }

  public bool RejectObjectsOnLockedLayers {
      [return: MarshalAs(UnmanagedType.U1)] get => m_rjtObjOnLckLayers;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_rjtObjOnLckLayers = value;
    }
  }

  public bool RejectPaperspaceViewPort {
      [return: MarshalAs(UnmanagedType.U1)] get => m_rjtPprSpVP;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_rjtPprSpVP = value;
    }
  }

  public bool SelectEverythingInAperture {
      [return: MarshalAs(UnmanagedType.U1)] get => m_EthingInAperture;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_EthingInAperture = value;
    }
  }

  public bool SingleOnly {
      [return: MarshalAs(UnmanagedType.U1)] get => m_sgOnly;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_sgOnly = value;
    }
  }

  public bool SinglePickInSpace {
      [return: MarshalAs(UnmanagedType.U1)] get => m_sgPickInSp;
      [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_sgPickInSp = value;
    }
  }
  public bool AllowSubSelections {
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_allowSubSel = value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    get => m_allowSubSel;
  }
  public bool ForceSubSelections {
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      m_forceSubSel = value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    get => m_forceSubSel;
  }
}

}
