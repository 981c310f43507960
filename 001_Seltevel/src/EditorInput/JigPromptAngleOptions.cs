/*
 * Angle prompt options for jigs. The default value is stored as an object in DefaultValWorker and
 * read back as a double. GetDefaultValueString formats it with the current angular unit format. A
 * default that is not exactly a double reads as 0.0 and formats to null.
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
  using Seltevel.Runtime;

/// <summary>
/// A simple object that contains an <c>Angle</c> value
/// and great number of options which control angle input.
/// </summary>
public sealed class JigPromptAngleOptions : JigPromptGeometryOptions {

  /// <summary>Creates a new AngleOptions object using the specified prompt message 
  /// and keyword list.</summary>
  /// <param name="msgAndKwords">The message and keyword list for this AngleOptions.</param>
  /// <param name="glKwords">The global keyword list for this AngleOptions.</param>
  /// <para> Normally called by simple programm.</para>
  /// <example><code source="..\..\..\Source\PromptsTest\PromptTest.cs" region="GetPromptAngleUsingSpecifiedMessageKeywords" lang="C#"/></example>
  /// 
  public JigPromptAngleOptions(string msgAndKwords, string glKwords) : 
            base(msgAndKwords, glKwords) {
  }

  /// <summary>Creates a new JigPromptAngleOptions object using the specified
  /// prompt message.</summary>
  /// <param name="msg">The message for this JigPromptAngleOptions.</param>
  public JigPromptAngleOptions(string msg) : base(msg) {
  }

  /// <summary>Creates a new JigPromptAngleOptions object with an empty prompt message.</summary>
  public JigPromptAngleOptions() {
  }

  /// <summary>
  /// Only a stored double is formatted, with AngularUnitFormat.Current and -1 as the last argument
  /// of Converter.AngleToString; any other default gives null.
  /// </summary>
  protected internal sealed override string GetDefaultValueString() {

    object obj = DefaultValWorker;
    // Exact type test, so a default stored as another numeric type, such as an int, is not
    // formatted.
    if (obj.GetType() == typeof(double)) {
      double val = (double)obj;
      string str = Converter.AngleToString(val,
                        AngularUnitFormat.Current, -1);
      GC.KeepAlive(this);
      return str;
    }
    GC.KeepAlive(this);
    return null;
  }

  /// <summary>
  /// Gets or sets the default value of this JigPromptAngleOptions.
  /// </summary>
  public double DefaultValue {
    get {
      object val = DefaultValWorker;
      // Returns 0.0 instead of throwing when the stored default is not a double.
      if (val.GetType() == typeof(double)) {
        GC.KeepAlive(this);
        return (double)val;
      }
      return 0.0;
    }
    set {
      // Stores the value boxed as a double, so both the getter and GetDefaultValueString will find
      // a double.
      DefaultValWorker = value;
    }
  }
}
}
