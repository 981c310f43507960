/*
 * Base class of the jig prompt options. It adds a cursor type and optional user input control
 * flags to the message, keywords and default value that PromptOptions handles. CalculateResult
 * turns the integer status of a sampling into a prompt status on the result, and, when a keyword
 * or default value applies, into the result's value. HasUserInputControls tells whether
 * UserInputControls was ever set, because the getter alone cannot show that.
 */
using System.Runtime.CompilerServices;
using System;
using Teigha.Runtime;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;

namespace Seltevel.EditorInput
{
  using Teigha.Runtime;

/// <summary>
/// Base class of the options used to acquire input during a jig sampling cycle.
/// </summary>
public abstract class JigPromptOptions : PromptOptions {

  /// <summary>
  /// Cursor shown while sampling; it starts at the enum's default value until set.
  /// </summary>
  private CursorType m_crsTp;

  /// <summary>
  /// Nullable, so that flags never set can be told apart from flags set to zero;
  /// HasUserInputControls reports which case applies.
  /// </summary>
  private UserInputControls? m_uic;

  /// <summary>Creates a new JigPromptOptions object using the specified
  /// prompt message and keyword list.</summary>
  /// <param name="msgAndKwords">The message and keyword list.</param>
  /// <param name="glKwords">The global keyword list.</param>
  protected internal JigPromptOptions(string msgAndKwords, string glKwords) :
            base(msgAndKwords, glKwords) {
  }

  /// <summary>Creates a new JigPromptOptions object using the specified
  /// prompt message.</summary>
  /// <param name="msg">The prompt message.</param>
  protected internal JigPromptOptions(string msg) : base(msg) {
  }

  /// <summary>Creates a new JigPromptOptions object with an empty message.</summary>
  protected internal JigPromptOptions() : base("") {
  }

  /// <summary>Fills the result from the drag status returned by the sampling.</summary>
  /// <param name="status">The drag status.</param>
  /// <param name="res">The result to fill.</param>
  protected internal void CalculateResult(int status, PromptResult res) {
    KeywordCollection keywords = Keywords;
    // A positive status names a keyword, counting from one. For example, status 3 gives index 2,
    // the result becomes a keyword result, and it carries Keywords[2].GlobalName.
    if (status > 0) {
      int index = status - 1;
      Keyword keyword = Keywords[index];
      res.SetStatus(PromptStatus.Keyword);
      // The global name is stored only when the index lies within the keyword count; the status
      // has already been set to Keyword either way.
      if (keywords.Count > index) {
        res.SetStringResult(keyword.GlobalName);
      }
    } else {
      switch (status) {
        // Zero means the sample was accepted as is.
        case 0:
          res.SetStatus(PromptStatus.OK);
          break;
        // -1 is an empty response. A default value takes precedence over a default keyword, and if
        // there is neither, the status is None.
        case -1:
          if (UseDefaultVal) {
            res.SetStatus(PromptStatus.OK);
            res.SetValue(DefaultValWorker);
          } else if (HasDefaultKword) {
            res.SetStatus(PromptStatus.Keyword);
            res.SetStringResult(keywords.Default);
          } else {
            res.SetStatus(PromptStatus.None);
          }
          break;
        // -4 maps to Cancel and -17 to Modeless; any other negative status becomes Other.
        case -4:
          res.SetStatus(PromptStatus.Cancel);
          break;
        case -17:
          res.SetStatus(PromptStatus.Modeless);
          break;
        default:
          res.SetStatus(PromptStatus.Other);
          break;
      }
    }
    GC.KeepAlive(this);
  }

  /// <summary>Gets or sets the cursor type shown while sampling.</summary>
  public CursorType Cursor {
    get { return m_crsTp; }
    set { m_crsTp = value; }
  }

  /// <summary>Gets or sets the flags which control user input.</summary>
  public UserInputControls UserInputControls {
    get {
      // Reports zero flags when none were ever set, so read HasUserInputControls to tell that case
      // from an explicit zero.
      UserInputControls controls = m_uic.GetValueOrDefault();
      GC.KeepAlive(this);
      return controls;
    }
    set {
      m_uic = value;
      GC.KeepAlive(this);
    }
  }

  internal bool HasUserInputControls {
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    get {
      // True once the setter has run, even if it stored zero flags.
      bool hasValue = m_uic.HasValue;
      GC.KeepAlive(this);
      return hasValue;
    }
  }
}
}
