/*
 * Base class for jigs that drag an existing entity. The entity is fixed at construction and
 * exposed through Entity. Jig's Sampler acquires input, and the subclass's Update applies that
 * input to the same entity object.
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

/// <summary>Base class for defining an entity jig.</summary>
public abstract class EntityJig : Jig {

  /// <summary>
  /// Set once by the constructor and never replaced; it is null if null was passed.
  /// </summary>
  private Entity m_ent;

  /// <summary>Call this method to update the drawable object rendered 
  /// by this jig.</summary>
  /// <para>Call to signal that the entity being manipulated by the jig
  /// has changed.</para>
  /// <para>This method may be called by Sampler to properly update
  /// the entity being manipulated by this jig.
  /// But the libraries don't guarantee that Update will be called after Sampler.
  /// That is the job of the programmer, so sometimes if the user interface interaction
  /// is implemented with the Sampler function, the Update function may need to be called
  /// from <see cref="Jig.Sampler"/>.</para>
  /// <returns>Returns <see langword="true"/> if no error is generated in 
  /// any point, and <see langword="false"/> otherwise.</returns>
  /// <example> Using this method, you would change the jogged entity:
  /// <code>
  /// protected internal override bool Update()
  /// {
  ///   try
  ///   {
  ///     Cone cone = (Cone)Entity;
  ///     cone.Normal = normal;
  ///     cone.Radius = radius;
  ///     cone.Height = height;
  ///     cone.Center = new Point3d(0, 0, height / 2);
  ///     cone.TransformBy(Matrix3d.Displacement(m_center.GetAsVector()));
  ///     cone.ColorIndex = 1;
  ///     return true;
  ///   }
  ///   catch (Teigha.Runtime.Exception)
  ///   {
  ///     return false;
  ///   }
  /// }
  /// </code>
  /// </example>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  protected internal abstract bool Update();

  /// <summary>
  /// Stores the entity as given, without copying or checking it, so Update works on the caller's
  /// object.
  /// </summary>
  protected internal EntityJig(Entity ent) {
    m_ent = ent;
  }

  /// <summary>
  /// The native entity jig holds a handle to this jig, through which it calls Sampler and Update.
  /// </summary>
  private protected override unsafe AcMgJig* CreateImpJig() {
    return Module1.newEntityJig(this);
  }

  /// <summary>
  /// <para>Returns the entity on which the jig operates. </para>
  /// </summary>
  protected internal Entity Entity {
    get {
      // Always returns the object passed to the constructor.
      return m_ent;
    }
  }
}
}
