/*
 * Wraps a native TIN surface object so managed code can use it. Each member gets the native
 * implementation pointer through GetImpObj and passes it to a Module1 entry point. A false result
 * from that call becomes an InvalidOperationException or a CheckBoolean failure.
 * GC.KeepAlive(this) after each native call keeps the wrapper reachable until that call returns.
 * The snapshot members share native state: CreateSnapshot and setting HasSnapshot to true both
 * call aayq, and RemoveSnapshot and setting it to false both call aayo. Property and triangle
 * wrappers are built anew on each access and keep a reference back to this surface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil {
  /// <summary>
  /// Base for wrappers that belong to a surface. Its DeleteUnmanagedObject override is empty, so
  /// disposing one of these frees no native memory itself, and the Surface it was built with stays
  /// the holder of that memory.
  /// </summary>
  public abstract class TinSurfaceObject : DisposableWrapper {
    TinSurfaceStatic m_surface;

    protected TinSurfaceObject(TinSurfaceStatic surface) {
      m_surface = surface;
    }

    protected override void DeleteUnmanagedObject() {
    }

    public TinSurfaceStatic Surface => m_surface;
  }

  public abstract partial class TinSurfaceStatic : Surface {
    /// <summary>
    /// Converts the stored unmanaged pointer to an OdRxObject pointer and passes it, with true, to
    /// Module1.yci. The result is cast to the implementation pointer type that every member below
    /// works through.
    /// </summary>
    internal unsafe CivilTinSurfaceStaticImp* GetImpObj() =>
      (CivilTinSurfaceStaticImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

    protected internal TinSurfaceStatic(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    : base(unmanagedPointer, autoDelete) {}

    /// <summary>Returns wrapper around surface properties.</summary>
    /// <param name="includeInvisible">Include invisible properties</param>
    public TinSurfaceProperties GetTinProperties([MarshalAs(UnmanagedType.U1)] bool includeInvisible) =>
      new TinSurfaceProperties(this, includeInvisible);

    /// <summary>Returns wrapper around terrain surface properties.</summary>
    /// <param name="includeInvisible">Include invisible properties</param>
    public TerrainSurfaceProperties GetTerrainProperties([MarshalAs(UnmanagedType.U1)] bool includeInvisible) =>
      new TerrainSurfaceProperties(this, includeInvisible);

    /// <summary>Create snapshot</summary>
    /// <returns>Number of created snapshot</returns>
    public unsafe uint CreateSnapshot() {
      uint result = Module1.aayq((CyvivikCvDbTinSurface*)GetImpObj());
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>Rebuild snapshot</summary>
    public unsafe void RebuildSnapshot() {
      // A false result from the native call is reported to the caller as an
      // InvalidOperationException with no message.
      if (!Module1.aayp((CyvivikCvDbTinSurface*)GetImpObj()))
        throw new InvalidOperationException();
      GC.KeepAlive(this);
    }

    /// <summary>Remove snapshot</summary>
    public unsafe void RemoveSnapshot() {
      if (!Module1.aayo((CyvivikCvDbTinSurface*)GetImpObj()))
        throw new InvalidOperationException();
      GC.KeepAlive(this);
    }

    /// <summary>Rebuild surface</summary>
    /// <param name="rebuildSnapshotIfNeeded">Rebuild snapshot if it needed</param>
    public unsafe void Rebuild([MarshalAs(UnmanagedType.U1)] bool rebuildSnapshotIfNeeded) {
      if (!Module1.aayn((CyvivikCvDbTinSurface*)GetImpObj(), rebuildSnapshotIfNeeded))
        throw new InvalidOperationException();
      GC.KeepAlive(this);
    }

    public unsafe bool HasSnapshot {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool result = Module1.aayi((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        // Reads the current native state first, so assigning the value the surface already has
        // makes no further native call. For example, HasSnapshot = true on a surface that already
        // has one returns at once, without creating a second snapshot.
        if (value == Module1.aayi((CyvivikCvDbTinSurface*)GetImpObj())) {
          GC.KeepAlive(this);
          return;
        }
        // True goes through the same call as CreateSnapshot and discards the snapshot number it
        // returns. False goes through the RemoveSnapshot call and throws if that call fails.
        if (value)
          Module1.aayq((CyvivikCvDbTinSurface*)GetImpObj());
        else
          if (!Module1.aayo((CyvivikCvDbTinSurface*)GetImpObj()))
            throw new InvalidOperationException();
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsSnapshotOutOfDate {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool result = Module1.aayh((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    public unsafe bool IsOutOfDate {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool result = Module1.aaym((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    public unsafe bool IsSurfaceRebuildPossible {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool result = Module1.aayl((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    public unsafe bool IsSurfaceAutoUpdate {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool result = Module1.aayk((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        if (!Module1.aayj((CyvivikCvDbTinSurface*)GetImpObj(), value))
          throw new InvalidOperationException();
        GC.KeepAlive(this);
      }
    }

    public unsafe IEnumerable<TinSurfaceDefinition> Definitions {
      set {
        // Definitions can only be set. aaye runs on the surface first. Then each item's
        // implementation pointer is passed to aayd in the order the sequence yields them, and each
        // item is cast to TinSurfaceDefinition before that.
        Module1.aaye((CyvivikCvDbTinSurface*)GetImpObj());
        IEnumerator enumerator = value.GetEnumerator();
        // MoveNext is checked before the do-while loop, so an empty sequence makes no aayd call at
        // all.
        if (enumerator.MoveNext())
          do
            Module1.aayd((CyvivikCvDbTinSurface*)GetImpObj(), (CyvivikCvDbTinSurfaceDefinition*)((TinSurfaceDefinition)enumerator.Current).GetImpObj());
          while (enumerator.MoveNext());
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Same as GetTinProperties(false). A new wrapper is created on every read.
    /// </summary>
    public TinSurfaceProperties TinProperties => new TinSurfaceProperties(this, false);

    public TerrainSurfaceProperties TerrainProperties => new TerrainSurfaceProperties(this, false);

    public IEnumerable<TinSurfaceTriangle> Triangles => GetTriangles(false);

    /// <summary>Returns the surface's triangles.</summary>
    /// <param name="includeInvisible">Include invisible triangles</param>
    public unsafe IEnumerable<TinSurfaceTriangle> GetTriangles([MarshalAs(UnmanagedType.U1)] bool includeInvisible) {
      List<TinSurfaceTriangle> triangles = new List<TinSurfaceTriangle>();
      // The count and each index lookup use the same includeInvisible flag, so the indices address
      // one consistent set. For example, a count of 3 gives lookups with i = 0, 1 and 2. The list
      // is filled in full before it is returned, so it does not follow later changes to the
      // surface.
      ulong count = Module1.TinSurfaceTriangleCount((CyvivikCvDbTinSurface*)GetImpObj(), includeInvisible);
      for (ulong i = 0; i < count; i++)
        triangles.Add(new TinSurfaceTriangle(this, Module1.TinSurfaceTriangleAt((CyvivikCvDbTinSurface*)GetImpObj(), i, includeInvisible)));
      GC.KeepAlive(this);
      return triangles;
    }

    public unsafe TinSurfaceStyle Style {
      get {
        // The native enum value is cast straight to TinSurfaceStyle, which relies on the two enums
        // sharing their numeric values.
        CyvivikCvDbTinSurface.ETinSurfaceStyle result = Module1.aaya((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return (TinSurfaceStyle)result;
      }
      set {
        // CheckBoolean turns a false native result into an exception, as the contour setters below
        // also do.
        Teigha.Runtime.Interop.CheckBoolean(Module1.aaxz((CyvivikCvDbTinSurface*)GetImpObj(), (CyvivikCvDbTinSurface.ETinSurfaceStyle)value));
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsAssociative {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool result = Module1.aaxy((CyvivikCvDbTinSurface*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The contour interval and color properties can only be set. Each setter passes the value
    /// unchanged to its own native call.
    /// </summary>
    public double MinorContoursInterval {
      set {
        unsafe {
          Teigha.Runtime.Interop.CheckBoolean(Module1.aaxw((CyvivikCvDbTinSurface*)GetImpObj(), value));
          GC.KeepAlive(this);
        }
      }
    }

    public double MajorContoursInterval {
      set {
        unsafe {
          Teigha.Runtime.Interop.CheckBoolean(Module1.aaxu((CyvivikCvDbTinSurface*)GetImpObj(), value));
          GC.KeepAlive(this);
        }
      }
    }

    public ushort MinorContoursColor {
      set {
        unsafe {
          Teigha.Runtime.Interop.CheckBoolean(Module1.aaxs((CyvivikCvDbTinSurface*)GetImpObj(), value));
          GC.KeepAlive(this);
        }
      }
    }

    public ushort MajorContoursColor {
      set {
        unsafe {
          Teigha.Runtime.Interop.CheckBoolean(Module1.aaxq((CyvivikCvDbTinSurface*)GetImpObj(), value));
          GC.KeepAlive(this);
        }
      }
    }
  }
}
