/*
 * Declares fixed-size opaque structs that stand for native Civil, TIN and alignment objects, so
 * that managed code can hold and pass typed pointers to them without reading their fields. Two
 * managed wrapper classes derive from the Teigha curve and entity types. Each resolves its
 * `UnmanagedObject` handle into a typed implementation pointer through `Module1.yci`.
 * `AlignmentCurve` uses that pointer to read its native name and description strings. The TIN
 * point struct also exposes copy and destroy hooks that forward to native helpers.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Seltevel.Civil;

/// <summary>
/// `Size` sets the total byte count of the struct, here 24, so that pointer arithmetic and copies
/// in managed code match the native object. The single long field only fixes alignment and is never
/// read.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcCivilStationEquation
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcCivilStationEquations
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct AcCivilTinEdge
{
    private long _storage;
}

/// <summary>
/// Only this struct has marshalling hooks, so a TIN point can be copied and released by value,
/// where the other structs are only ever reached through pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcCivilTinPoint
{
    private long _storage;

    [SpecialName]
    public unsafe static void MarshalCopy(AcCivilTinPoint* destination, AcCivilTinPoint* source)
    {
        // A null destination turns the copy into a no-op, so a missing target slot never reaches
        // the native helper.
        if (destination != null)
        {
            Module1.tfy(destination, source);
        }
    }

    [SpecialName]
    public unsafe static void MarshalDestroy(AcCivilTinPoint* point)
    {
        Module1.tfz(point);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcCivilTinTriangle
{
    private long _storage;
}

namespace Seltevel.Civil
{
    /// <summary>
    /// Links this managed wrapper to the native class name given in the attribute.
    /// </summary>
    [Teigha.Runtime.Wrapper("CivilDbCurve")]
    public abstract class AlignmentCurve : Teigha.DatabaseServices.Curve
    {
        /// <summary>
        /// Returns null rather than an empty string when the native curve has no name.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                // The native buffer is copied into a managed string up to its terminator. `new
                // string` on a null pointer also gives an empty string, so a null pointer ends as
                // null too.
                string text = new string(Module1.ssk((AcDbCivilDbCurve*)GetImpObj()));
                if (string.IsNullOrEmpty(text))
                {
                    // `KeepAlive` holds this wrapper reachable until the native call has returned.
                    // Without it, a finalizer could release the native object while its string is
                    // still being read.
                    GC.KeepAlive(this);
                    return null;
                }
                GC.KeepAlive(this);
                return text;
            }
        }

        /// <summary>
        /// Uses the same empty-to-null rule and lifetime guard as `Name`, but reads through
        /// `Module1.ssi`.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                string text = new string(Module1.ssi((AcDbCivilDbCurve*)GetImpObj()));
                if (string.IsNullOrEmpty(text))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                GC.KeepAlive(this);
                return text;
            }
        }

        /// <summary>
        /// The pointer and the `autoDelete` flag pass straight to the Teigha base class, which
        /// takes on ownership of the native object.
        /// </summary>
        protected internal AlignmentCurve(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Resolves the wrapped handle into the Civil curve implementation pointer. Both string
        /// properties depend on this pointer.
        /// </summary>
        internal unsafe CivilAlignmentCurveImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            // The handle is passed to `Module1.yci` as an `OdRxObject` pointer with `true`, and
            // the result is reinterpreted as the curve implementation type.
            return (CivilAlignmentCurveImp*)Module1.yci((OdRxObject*)unmanagedObject.ToPointer(), true);
        }
    }

    /// <summary>
    /// Gives Civil entities the same handle-to-implementation lookup that `AlignmentCurve` uses,
    /// but on top of the Teigha entity base.
    /// </summary>
    public abstract class Entity : Teigha.DatabaseServices.Entity
    {
        protected internal Entity(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Follows the same `Module1.yci` call as `AlignmentCurve.GetImpObj`, typed as a
        /// `CivilEntityImp` pointer.
        /// </summary>
        internal unsafe CivilEntityImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            return (CivilEntityImp*)Module1.yci((OdRxObject*)unmanagedObject.ToPointer(), true);
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDb3dAlignment
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDbCurve
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDbHAlignment
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilDbVAlignment
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentArc
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentCurve
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentElement
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentLine
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentPI
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSCS
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSSCSS
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSTS
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilHAlignmentSpiral
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilTinGrading
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilTinSurface
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilTinVolumeSurface
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentArc
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentCurve
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentElement
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentPVI
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentParabola
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AcDbCivilVAlignmentTangent
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcDbCivilView
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CyvivikCivil3dConverter
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CyvivikCivil3dEntityInfo
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CivilAlignmentCurveImp
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CivilEntityImp
{
    private long _storage;
}

/// <summary>
/// With `Size` 8 the struct is exactly its one long field, so unlike the others it reserves no
/// extra bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdGsCollisionDetectionReactor
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TinGradingRule
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TinSlopeOffsetRule
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct TinSlopeSurfaceRule
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceBoundary
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceBreakline
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceConstraint
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TinSurfaceWall
{
    private long _storage;
}

namespace ke.__l2
{
    /// <summary>
    /// Two identically named structs are kept apart only by their namespaces, so each must be named
    /// with its namespace to tell them apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct importWTSUnRegisterSessionNotification
    {
        private long _storage;
    }
}

namespace Seltevel.Windows.kh.__l2
{
    /// <summary>
    /// Has the same 16-byte layout as the struct of the same name in `ke.__l2`.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct importWTSUnRegisterSessionNotification
    {
        private long _storage;
    }
}
