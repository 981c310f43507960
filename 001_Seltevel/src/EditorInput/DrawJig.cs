/*
 * Base class for jigs that draw their own transient graphics instead of dragging an entity. Jig's
 * Sampler acquires the input, and the subclass's WorldDraw draws the current state through the
 * WorldDraw object it receives. ViewportDraw is an optional hook for drawing in a single viewport
 * and draws nothing by default. The base stores no state, so everything a drawing needs, such as
 * points or radii taken in Sampler, lives in fields of the subclass.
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

/// <summary>Base class for defining a drag jig whose graphic object 
/// is not an entity object.</summary>
public abstract class DrawJig : Jig {

  /// <summary>Call this function to draw the transient graphics.</summary>
  /// <param name="worldDraw">A WorldDraw object.</param>
  /// <para>Don't save the worldDraw, because it's only valid
  /// inside this method.
  /// Use it to create WorldGeometry and draw stuff in 3D world, with:
  /// <list type="table">
  /// <item><description>worldDraw.Geometry.Polygon</description></item>
  /// <item><description>worldDraw.Geometry.Polyline</description></item>
  /// <item><description>worldDraw.Geometry.Xline</description></item>
  /// <item><description>worldDraw.Geometry.Ray</description></item>
  /// <item><description>worldDraw.Geometry.Dot</description></item>
  /// <item><description>worldDraw.Geometry.Line</description></item>
  /// <item><description>worldDraw.Geometry.Point</description></item>
  /// <item><description>worldDraw.Geometry.Circle</description></item>
  /// <item><description>worldDraw.Geometry.Hatch</description></item>
  /// <item><description>worldDraw.Geometry.Image</description></item>
  /// <item><description>worldDraw.Geometry.Mesh</description></item>
  /// <item><description>worldDraw.Geometry.Ellipse</description></item>
  /// <item><description>worldDraw.Geometry.Raster</description></item>
  /// <item><description>worldDraw.Geometry.Polyline2d</description></item>
  /// <item><description>worldDraw.Geometry.Polygon2d</description></item>
  /// <item><description>worldDraw.Geometry.Polylinepoints</description></item>
  /// <item><description>worldDraw.Geometry.Polyline3d</description></item>
  /// <item><description>worldDraw.Geometry.Polygon3d</description></item>
  /// <item><description>worldDraw.Geometry.Polylinepoints3d</description></item>
  /// </list>
  /// </para>
  /// <example>
  /// <code>
  /// protected internal override bool WorldDraw(WorldDraw wd)
  /// {
  ///   try
  ///   {
  ///     Cone cone = new Cone();
  ///     cone.Normal = m_normal;
  ///     cone.Radius = m_radius;
  ///     cone.Height = m_height;
  ///     cone.Center = new Point3d(0, 0, m_height / 2);
  ///     cone.TransformBy(Matrix3d.Displacement(m_center.GetAsVector()));
  ///     cone.ColorIndex = m_color;
  ///     if (cone.WorldDraw(wd))
  ///     {
  ///       return true;
  ///     }
  ///     return false;
  ///   }
  ///   catch (Teigha.Runtime.Exception)
  ///   {
  ///     return false;
  ///   }
  /// }
  /// </code>
  /// <example> Implementing the direct draw of a sphere, drawing it
  /// as a dot using the method
  /// <see cref="GiGeometry.Dot(ref Teigha.Geometry.Point3d)"/>:
  /// <code language="C#">
  /// protected internal override
  ///   bool WorldDraw(Teigha.GraphicsInterface.WorldDraw worldDraw)
  /// {
  ///   worldDraw.Geometry.Dot(m_Pt);
  ///   return true;
  /// }
  /// </code></example></example>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  protected internal abstract bool WorldDraw(WorldDraw worldDraw);

  /// <summary>
  /// Takes no entity and stores nothing, unlike EntityJig.
  /// </summary>
  protected internal DrawJig() {
  }

  /// <summary>
  /// The native draw jig holds a handle to this jig, through which it calls Sampler and WorldDraw.
  /// </summary>
  private protected override unsafe AcMgJig* CreateImpJig() {
    return Module1.newDrawJig(this);
  }

  /// <summary>
  /// This function can be used to calculate and draw data in device coordinates.
  /// </summary>
  /// <param name="viewDraw">A ViewportDraw object.</param>
  protected internal virtual void ViewportDraw(ViewportDraw viewDraw) {
    // Draws nothing by default, so a subclass that overrides only WorldDraw adds no graphics for a
    // single viewport.
    return;
  }
}
}
