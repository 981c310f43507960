/*
 * Distance prompt options for jigs. The default value is kept as an object in DefaultValWorker and
 * read back as a double. GetDefaultValueString formats it with the current distance unit format. A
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
/// A simple object that contains a <c>distance</c>
/// value and a great number of options which control distance input.
/// </summary>
public sealed class JigPromptDistanceOptions : JigPromptGeometryOptions {

  /// <summary>Creates a new JigPromptDistanceOptions object using the 
  /// specified prompt message and keyword list.</summary>
  /// <param name="msgAndKwords">The message and keyword list for this
  /// JigPromptDistanceOptions.</param>
  /// <param name="glKwords">The global keyword list for this
  /// JigPromptDistanceOptions.</param>
  public JigPromptDistanceOptions(string msgAndKwords, string glKwords) :
            base(msgAndKwords, glKwords) {
  }

  /// <summary>Creates a new JigPromptDistanceOptions object using the 
  /// specified prompt message.</summary>
  /// <param name="msg">The message for this 
  /// JigPromptDistanceOptions.</param>
  public JigPromptDistanceOptions(string msg) : base(msg) {
  }

  /// <summary>Creates a new JigPromptDistanceOptions object with an empty prompt message.</summary>
  public JigPromptDistanceOptions() {
  }

  /// <summary>
  /// Formats the default only when it is a double, with DistanceUnitFormat.Current and -1 as the
  /// last argument of Converter.DistanceToString.
  /// </summary>
  protected internal sealed override string GetDefaultValueString() {
    object obj = DefaultValWorker;
    // Exact type test, so a default stored as an int or float is not formatted and null is
    // returned.
    if (obj.GetType() == typeof(double)) {
      double val = (double)obj;
      string str = Converter.DistanceToString(val, DistanceUnitFormat.Current, -1);
      GC.KeepAlive(this);
      return str;
    }
    GC.KeepAlive(this);
    return null;
  }

  /// <summary>
  ///<para> Gets or sets the default value of this 
  /// JigPromptDistanceOptions</para>.
  /// </summary>
  public double DefaultValue {
    get {
      object val = DefaultValWorker;
      // A default that is not a double reads as 0.0 rather than throwing.
      if (val.GetType() == typeof(double)) {
        GC.KeepAlive(this);
        return (double)val;
      }
      return 0.0;
    }
    set {
      // Stores the value boxed as a double, which is the form the getter and GetDefaultValueString
      // accept.
      DefaultValWorker = value;
    }
  }
}
}
