using System;
using System.Collections.Generic;
using System.Text;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// The keyword list of a prompt. Keywords keep the order in which they were added; the default
  /// keyword is named by its global name.
  /// </summary>
  public sealed class KeywordCollection
  {
    private List<Keyword> m_list;
    private string m_default;

    public KeywordCollection()
    {
      this.m_list = new List<Keyword>();
    }

    /// <summary>
    /// Reads a native keyword list: local names separated by spaces, then optionally "_" followed
    /// by the global names in the same order. For example, "Ja Nein _ Yes No" gives the keywords
    /// Ja/Yes and Nein/No; without "_" each local name is also the global name.
    /// </summary>
    internal unsafe KeywordCollection( char* pKwords ) : this()
    {
      string[] words = new string( pKwords ).Split( new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries );
      int split = Array.IndexOf( words, "_" );
      int locals = split < 0 ? words.Length : split;
      for ( int i = 0; i < locals; i++ )
      {
        string global = split >= 0 && split + 1 + i < words.Length ? words[split + 1 + i] : words[i];
        this.Add( global, words[i], words[i], true, true );
      }
    }

    public void Add( string globalName, string localName, string displayName, bool visible, bool enabled )
    {
      Keyword keyword = new Keyword( this );
      keyword.GlobalName = globalName;
      keyword.LocalName = localName;
      keyword.DisplayName = displayName;
      keyword.Visible = visible;
      keyword.Enabled = enabled;
      this.m_list.Add( keyword );
    }

    public int Count
    {
      get
      {
        return this.m_list.Count;
      }
    }

    public Keyword this[int index]
    {
      get
      {
        return this.m_list[index];
      }
    }

    /// <summary>
    /// Gets or sets the global name of the default keyword; null when there is none.
    /// </summary>
    public string Default
    {
      get
      {
        return this.m_default;
      }
      set
      {
        this.m_default = value;
      }
    }

    internal Keyword GetDefaultKeyword()
    {
      foreach ( Keyword keyword in this.m_list )
      {
        if ( this.m_default != null && keyword.GlobalName == this.m_default )
        {
          return keyword;
        }
      }
      return null;
    }

    /// <summary>
    /// Gives "[A/B]" for the visible, enabled keywords, followed by " &lt;A&gt;" for the default
    /// keyword unless a default value is shown instead; null when no keyword is shown.
    /// </summary>
    internal string GetDisplayString( bool hasDefaultValue )
    {
      StringBuilder sb = new StringBuilder();
      foreach ( Keyword keyword in this.m_list )
      {
        if ( keyword.Visible && keyword.Enabled )
        {
          sb.Append( sb.Length == 0 ? "[" : "/" );
          sb.Append( keyword.DisplayName ?? keyword.LocalName );
        }
      }
      if ( sb.Length == 0 )
      {
        return null;
      }
      sb.Append( "]" );
      Keyword def = this.GetDefaultKeyword();
      if ( !hasDefaultValue && def != null )
      {
        sb.AppendFormat( " <{0}>", def.DisplayName ?? def.LocalName );
      }
      return sb.ToString();
    }
  }
}
