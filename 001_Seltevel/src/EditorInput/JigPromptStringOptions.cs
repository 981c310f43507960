/*
 * String prompt options for jigs. It derives directly from JigPromptOptions, so it has no base
 * point. The default value is kept in DefaultValWorker and cast back to string. The obsolete
 * Defaultvalue property reads and writes the same default.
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
/// A simple object that contains a <c>Teigha.String</c>
/// value and a number of options which control string selection.
/// </summary>
public class JigPromptStringOptions : JigPromptOptions {

  /// <summary>Creates a new JigPromptStringOptions object using the specified
  /// prompt message and keyword list.</summary>
  /// <param name="msgAndKwords">The message and keyword list for this
  /// JigPromptStringOptions.</param>
  /// <param name="glKwords">The global keyword list for this
  /// JigPromptStringOptions.</param>
  public JigPromptStringOptions(string msgAndKwords, string glKwords) :
            base(msgAndKwords, glKwords) {
  }

  /// <summary>Creates a new JigPromptStringOptions object using the specified
  /// prompt message.</summary>
  /// <param name="msg">The message for this JigPromptStringOptions.</param>
  public JigPromptStringOptions(string msg) : base(msg) {
  }

  /// <summary>Creates a new JigPromptStringOptions object with an empty
  /// prompt message.</summary>
  public JigPromptStringOptions() {
  }

  /// <summary>
  /// Gets or sets the default value of this JigPromptStringOptions.
  /// </summary>
  public string DefaultValue {
      get {
        // Direct cast, so a null default reads as null and a default of another type throws
        // InvalidCastException.
        return (string)DefaultValWorker;
      }
      set {
        // Stores the string, or null, as the shared default.
        DefaultValWorker = value;
      }
    }

  /// <summary>
  /// Gets or sets the default value of this JigPromptStringOptions.
  /// </summary>
  [Obsolete]
  public string Defaultvalue {
      // Alias only, reading and writing the same stored default as DefaultValue.
      get { return DefaultValue; }
      set { DefaultValue = value; }
    }
}
}
