/*
 * Holds a prompt message, its keywords, an optional default value and flags, and builds the text
 * shown to the user. Options built from native pointers are read-only, and every setter and
 * SetMessageAndKeywords throw InvalidOperationException on them. Options built from strings stay
 * editable. FormatPrompt joins the message, the keyword display string and the default value into
 * one line ending in ": ". The keyword collection is created lazily by Keywords and FormatPrompt,
 * so code that reads m_kwords directly must allow for null.
 */
using System;
using Seltevel;
using Teigha.Geometry;
using Teigha.Runtime;
using System.Text;
using System.Windows.Forms;

namespace Seltevel.EditorInput
{
  public abstract class PromptOptions
  {
    /// <summary>
    /// A non-null default value is what turns on UseDefaultVal and adds the &lt;default&gt; part of
    /// the prompt.
    /// </summary>
    private object m_defVal;

    private KeywordCollection m_kwords;

    private string m_prompt;

    /// <summary>
    /// Controls whether FormatPrompt appends the keyword display string after the message.
    /// </summary>
    private bool m_addKwords;

    private bool m_isreadOnly;

    unsafe internal PromptOptions(char* prompt, char* pKwords, 
      object val)
    {
      InitReadOnly(prompt, pKwords, val);
    }

    unsafe internal PromptOptions(char* prompt, char* pKwords)
    {
      InitReadOnly(prompt, pKwords, null);
    }

    protected internal PromptOptions(string promptAndKwords, 
      string globalKwords)
    {
      m_defVal = null;
      m_kwords = null;
      m_prompt = null;
      m_addKwords = true;
      m_isreadOnly = false;
      // PromptParser splits the combined string into message and keywords; if the parser gives no
      // message, m_prompt stays null.
      SetMessageAndKeywords(promptAndKwords, globalKwords);
    }

    protected internal PromptOptions(string prompt)
    {
      m_defVal = null;
      m_kwords = null;
      m_prompt = prompt;
      m_addKwords = true;
      m_isreadOnly = false;
      if (m_prompt == null)
        throw new ArgumentNullException();
    }

    public PromptOptions()
    {}

    public void SetMessageAndKeywords(string promptAndKwords, string globalKwords)
    {
      if (m_isreadOnly)
        throw new InvalidOperationException();
      Seltevel.EditorInput.PromptParser promptParser = new Seltevel.EditorInput.PromptParser();
      promptParser.Parse(promptAndKwords, globalKwords);
      // Parser results replace the current values only when they are non-null, so a string without
      // keywords keeps any existing keyword collection.
      if (promptParser.Prompt != null)
        m_prompt = promptParser.Prompt;
      if (promptParser.Kwords != null)
        m_kwords = promptParser.Kwords;
      GC.KeepAlive(this);
    }

    protected internal virtual PromptResult DoIt()
    {
      return (PromptResult) null;
    }

    protected internal string FormatPrompt()
    {
      char[] charArray1 = new char[2]{' ',':'};
      // Trailing spaces and colons are stripped from the message and keyword text so that the
      // single ": " appended at the end is not doubled. A null message throws at this point.
      string str1 = this.m_prompt.TrimEnd(charArray1);
      if (this.m_kwords == null)
        this.m_kwords = new KeywordCollection();
      // The keyword display string is requested with a flag that says whether a default value is
      // set.
      string str2 = this.m_kwords.GetDisplayString(this.m_defVal != null);
      if (!string.IsNullOrEmpty(str2))
      {
        char[] charArray2 = new char[2]{' ',':'};
        str2 = str2.TrimEnd(charArray2);
      }
      // When keywords are appended, the builder starts empty and only sized, then receives
      // "message keywords"; otherwise it starts with the message alone. For example, message "Pick
      // point: ", keywords shown as "[Undo]" and default 5 give "Pick point [Undo] <5>: ".
      StringBuilder stringBuilder = this.m_addKwords && str2 != null 
        ? new StringBuilder(str2.Length + str1.Length + 2) 
        : new StringBuilder(str1);
      if (this.m_addKwords && str2 != null)
        stringBuilder.AppendFormat("{0} {1}", (object) str1, (object) str2);
      if (this.m_defVal != null)
      {
        // The default value's text comes from the virtual GetDefaultValueString, so a derived
        // class can change how it is shown.
        string defaultValueString = this.GetDefaultValueString();
        stringBuilder.AppendFormat(" <{0}>", (object) defaultValueString);
      }
      stringBuilder.Append(": ");
      string str3 = stringBuilder.ToString();
      GC.KeepAlive((object) this);

      return str3;
    }

    protected internal virtual string GetDefaultValueString()
    {
      object defVal = this.m_defVal;
      // Throws when no default is set; FormatPrompt only calls this method after checking that one
      // is.
      if (defVal == null)
        throw new NullReferenceException();
      string str = defVal.ToString();
      return str;
    }

    internal static string TrimTrailingCharacters(string msg)
    {   
      char[] charArray = new char[2] { ' ', ':' };
      return msg.TrimEnd(charArray);
    }

    private protected void throwIfReadOnly()
    {
      if (this.m_isreadOnly)
        throw new InvalidOperationException();
    }

    private void Init(string prompt)
    {
      this.m_prompt = prompt;
      this.m_kwords = null;
      this.m_isreadOnly = false;
      this.m_addKwords = true;
      this.m_defVal = null;
    }

    /// <summary>
    /// Read-only options copy the native prompt into a managed string. They build keywords only
    /// when pKwords is non-null; otherwise Keywords creates an empty collection later.
    /// </summary>
    unsafe private void InitReadOnly(char* prompt, char* pKwords, Object val)
    {
      m_prompt = new string(prompt);
      m_isreadOnly = true;
      m_addKwords = true;
      m_defVal = val;
      if (pKwords != null)
        m_kwords = new KeywordCollection(pKwords);
    }

    public bool AppendKeywordsToMessage
    {
      get
      {
        return this.m_addKwords;
      }
      set
      {
        if (this.m_isreadOnly)
          throw new InvalidOperationException();
        this.m_addKwords = value;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return this.m_isreadOnly;
      }
    }

    public KeywordCollection Keywords
    {
      get
      {
        // The collection is created on first read, even on read-only options, so this property
        // never returns null.
        if (this.m_kwords == null)
          this.m_kwords = new KeywordCollection();
        return this.m_kwords;
      }
    }

    public string Message
    {
      get
      {
        return this.m_prompt;
      }
      set
      {
        if (this.m_isreadOnly)
          throw new InvalidOperationException();
        this.m_prompt = value;
      }
    }

    private protected bool UseDefaultVal
    {
      get
      {
        return this.m_defVal != null;
      }
      // Setting true does nothing, since a value can only come from DefaultValWorker or a
      // constructor; setting false clears the default.
      set
      {
        if (this.m_isreadOnly)
          throw new InvalidOperationException();
        if (value)
          return;
        this.m_defVal = null;
      }
    }

    private protected bool HasDefaultKword
    {
      get
      {
        // True only when keywords exist and one of them is marked as the default. Unlike Keywords,
        // this getter creates no collection.
        byte hasDefaultKword = (this.m_kwords != null && this.m_kwords.Default != null ? (byte) 1 : (byte) 0);
        GC.KeepAlive(this);
        return hasDefaultKword != (byte) 0;
      }
    }

    private protected object DefaultValWorker
    {
      get
      {
        object defVal = this.m_defVal;
        // Reading with no default set throws, so callers check UseDefaultVal first, as
        // ApplyDefaults does.
        if (defVal == null)
          throw new NullReferenceException("Value hasn't been set");
        return defVal;
      }
      set
      {
        if (this.m_isreadOnly)
          throw new InvalidOperationException();
        this.m_defVal = value;
      }
    }
  }
}
