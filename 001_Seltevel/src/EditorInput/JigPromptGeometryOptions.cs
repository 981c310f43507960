/*
 * Adds a base point, and a flag saying whether that point is used, to the jig prompt options. The
 * point, distance and angle options all derive from this class. Both values are plain fields, so
 * setting BasePoint does not turn UseBasePoint on, and clearing UseBasePoint keeps the stored
 * point.
 */
using System.Runtime.CompilerServices;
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
/// Base class of the jig options which acquire geometric values
/// and may use a base point.
/// </summary>
public abstract class JigPromptGeometryOptions : JigPromptOptions {

  /// <summary>
  /// Starts at the default Point3d and keeps its value while UseBasePoint is false.
  /// </summary>
  private Point3d m_basePnt;

  /// <summary>
  /// False until set, so a base point that is assigned is ignored until this flag is set to true.
  /// </summary>
  private bool m_useBasePnt;

  /// <summary>Creates a new JigPromptGeometryOptions object using the specified
  /// prompt message and keyword list.</summary>
  /// <param name="msgAndKwords">The message and keyword list.</param>
  /// <param name="glKwords">The global keyword list.</param>
  public JigPromptGeometryOptions(string msgAndKwords, string glKwords) :
            base(msgAndKwords, glKwords) {
  }

  /// <summary>Creates a new JigPromptGeometryOptions object using the specified
  /// prompt message.</summary>
  /// <param name="msg">The prompt message.</param>
  public JigPromptGeometryOptions(string msg) : base(msg) {
  }

  /// <summary>Creates a new JigPromptGeometryOptions object.</summary>
  public JigPromptGeometryOptions() {
  }

  /// <summary>Gets or sets the base point.</summary>
  public Point3d BasePoint {
    get { return m_basePnt; }
    set { m_basePnt = value; }
  }

  /// <summary>Gets or sets whether the base point is used.</summary>
  public bool UseBasePoint {
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    get { return m_useBasePnt; }
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    set { m_useBasePnt = value; }
  }
}
}
