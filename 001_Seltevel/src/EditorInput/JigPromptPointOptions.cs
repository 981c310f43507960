/*
 * Point prompt options for jigs. The default point is stored as an object in DefaultValWorker and
 * read back as a Point3d. A stored value of any other type reads as the origin. Base point
 * handling comes from JigPromptGeometryOptions.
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
/// A simple object that contains a <c>Teigha.Geometry.Point3d</c>
/// value and a number of options which control point selection.
/// </summary>
public class JigPromptPointOptions : JigPromptGeometryOptions {

  /// <summary>Creates a new PointJigPromptPointOptions object using the specified
  /// prompt message and keyword list.</summary>
  /// <param name="msgAndKwords">The message and keyword list for this
  /// PointOptions.</param>
  /// <param name="glKwords">The global keyword list for this
  /// PointOptions.</param>
  public JigPromptPointOptions(string msgAndKwords, string glKwords) :
            base(msgAndKwords, glKwords) {
  }

  /// <summary>Creates a new JigPromptPointOptions object using the specified
  /// prompt message.</summary>
  /// <param name="msg">The message for this JigPromptPointOptions.</param>
  public JigPromptPointOptions(string msg) : base(msg) {
  }

  /// <summary>Creates a new JigPromptPointOptions object with an empty prompt message.</summary>
  public JigPromptPointOptions() {
  }

  /// <summary>
  /// Gets or sets the default value of this JigPromptPointOptions.
  /// </summary>
  public Point3d DefaultValue {
      get {
        // Origin returned when the stored default is not a Point3d.
        Point3d val = new Point3d(0.0, 0.0, 0.0);
        object objVal = DefaultValWorker;
        // Compares exact runtime types, so only a boxed Point3d is returned as the default.
        if (objVal.GetType() == val.GetType()) {
          GC.KeepAlive(this);
          return (Point3d)objVal;
        }
        return val;
      }
      // Stores the point boxed in the shared default slot, replacing any default set before.
      set { DefaultValWorker = value; }
    }
}
}
