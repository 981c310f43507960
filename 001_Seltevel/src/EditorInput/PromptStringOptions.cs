using System;
using Seltevel.ApplicationServices;
using System.Runtime.InteropServices;

namespace Seltevel.EditorInput
{
	/// <summary>
  /// Contains members which request string input from the user.
	/// </summary>
  /// <remarks>
  /// The corresponding class PromptStringResult contains the user input response.
  /// </remarks>
	public sealed class PromptStringOptions : PromptEditorOptions
	{
    # region Fields
    private bool m_spaces;
    #endregion

    # region Constructors

    /// <summary>
    /// String prompts take no keyword list, so null is passed for it.
    /// </summary>
    internal unsafe PromptStringOptions( char* pPrompts, int initGetFlags ) : base( pPrompts, initGetFlags, null )
    {
    }

    //Non default constructors
		/// <summary>
    /// Constructs a PromptStringOptions object with the specified prompt text.
		/// </summary>
		/// <param name="msg">Initial prompt text for input.</param>
    public PromptStringOptions( String msg ) : base( msg )
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Whether space is a valid character for input.
    /// </summary>
    public bool AllowSpaces
    {
      set
      {
        // Read-only options throw before the flag changes.
        throwIfReadOnly();
        m_spaces = value;
      }

      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_spaces;
      }
    }

    /// <summary>
    /// The default string.
    /// </summary>
    /// <value>
    /// Sets or gets the default string that is used in the prompt.
    /// </value>
    public String DefaultValue
    {
      set
      {
        DefaultValWorker = value;
      }
      get
      {
        // A cast, not a type check, so a non-string default throws InvalidCastException; a null
        // default returns null.
        return (string)DefaultValWorker;
      }
    }

    /// <summary>
    /// Whether the default value is used.
    /// </summary>
    public bool UseDefaultValue
    {
      set
      {
        UseDefaultVal = value;
      }
      get
      {
        return ( UseDefaultVal );
      }
    }
    #endregion

    /// <summary>
    /// Asks the native editor for a string; AllowSpaces lets the string hold spaces.
    /// </summary>
    protected internal override unsafe PromptResult DoIt()
    {
      string val;
      int status = Module1.acedGetString( m_spaces, FormatPrompt(), out val );
      object res = ApplyDefaults( &status, ref val, val );
      return new PromptResult( (PromptStatus)status, (string)res );
    }
  }
}
