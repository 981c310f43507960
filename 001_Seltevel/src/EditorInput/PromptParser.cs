using System;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// Splits prompt text such as "Pick [Yes/No] &lt;Yes&gt;: " into the message ("Pick") and the
  /// keywords. The global keyword string names the global names in the same order, separated by
  /// spaces; when it is null or empty the displayed names are also the global names.
  /// </summary>
  internal sealed class PromptParser
  {
    private string m_prompt;
    private KeywordCollection m_kwords;

    /// <summary>
    /// Text without a "[...]" list keeps Kwords null and is taken whole as the prompt. An empty
    /// keyword, a missing "]", a default that is not one of the keywords, or a global list of
    /// another length throws ArgumentException.
    /// </summary>
    internal void Parse( string promptAndKwords, string globalKwords )
    {
      this.m_prompt = promptAndKwords;
      this.m_kwords = null;
      int open = promptAndKwords.IndexOf( '[' );
      if ( open < 0 )
      {
        return;
      }
      int close = promptAndKwords.IndexOf( ']', open );
      if ( close < 0 )
      {
        throw new ArgumentException( "Missing ] in the keyword list", "promptAndKwords" );
      }
      string[] display = promptAndKwords.Substring( open + 1, close - open - 1 ).Split( '/' );
      string[] global = string.IsNullOrEmpty( globalKwords ) ? display
        : globalKwords.Split( new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries );
      if ( global.Length != display.Length )
      {
        throw new ArgumentException( "The global keywords do not match the keywords", "globalKwords" );
      }
      KeywordCollection kwords = new KeywordCollection();
      for ( int i = 0; i < display.Length; i++ )
      {
        string name = display[i].Trim();
        if ( name.Length == 0 )
        {
          throw new ArgumentException( "Empty keyword", "promptAndKwords" );
        }
        kwords.Add( global[i].Trim(), name, name, true, true );
      }
      string rest = promptAndKwords.Substring( close + 1 );
      int defOpen = rest.IndexOf( '<' );
      int defClose = defOpen < 0 ? -1 : rest.IndexOf( '>', defOpen );
      if ( defClose > 0 )
      {
        string def = rest.Substring( defOpen + 1, defClose - defOpen - 1 ).Trim();
        int index = Array.FindIndex( display, d => d.Trim() == def );
        if ( index < 0 )
        {
          throw new ArgumentException( "The default is not a keyword", "promptAndKwords" );
        }
        kwords.Default = kwords[index].GlobalName;
        rest = rest.Substring( defClose + 1 );
      }
      this.m_prompt = PromptOptions.TrimTrailingCharacters( promptAndKwords.Substring( 0, open ) + rest.Trim() );
      this.m_kwords = kwords;
    }

    internal string Prompt
    {
      get
      {
        return this.m_prompt;
      }
    }

    internal KeywordCollection Kwords
    {
      get
      {
        return this.m_kwords;
      }
    }
  }
}
