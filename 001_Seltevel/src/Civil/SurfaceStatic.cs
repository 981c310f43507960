/*
 * Lightweight property views over surface wrappers, each holding a surface reference and an
 * include-invisible flag. They query native code only when a property is read. Every getter first
 * checks that the surface is present and not disposed, and returns 0 if it is not. Otherwise it
 * converts the flag, obtains the surface's native pointer through GetImpObj and calls a static
 * interop function. GeneralSurfaceProperties stores its surface itself, while the other two
 * classes pass theirs to the TinSurfaceObject base and read it through Surface.
 */
using System;

using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;


namespace Seltevel.Civil
{
    /// <summary>
    /// Construction makes no native call, so it succeeds even for a null surface; in that case
    /// every getter yields 0.
    /// </summary>
    public class GeneralSurfaceProperties
    {
        protected Surface m_surface;
        /// <summary>
        /// Stored as given, and each getter sends its negation to native code.
        /// </summary>
        protected bool m_includeInvisible;

        public GeneralSurfaceProperties(Surface surface, bool includeInvisible)
        {
            m_surface = surface;
            m_includeInvisible = includeInvisible;
        }

        /// <summary>
        /// Same as the two-argument constructor with includeInvisible false.
        /// </summary>
        public GeneralSurfaceProperties(Surface surface)
        {
            m_surface = surface;
            m_includeInvisible = false;
        }

        public Surface Surface { get { return m_surface; } }

        /// <summary>
        /// Zero comes back both for a null or disposed surface and for a surface whose native count
        /// is zero, so the value alone cannot tell these cases apart.
        /// </summary>
        public unsafe UInt64 NumberOfPoints
        {
            get
            {
                if (m_surface != null && !m_surface.IsDisposed)
                {
                    ModelerGeometryInterop.CivilSurfaceImp* surf_ptr_target = (ModelerGeometryInterop.CivilSurfaceImp*)m_surface.GetImpObj();
                    // The flag is inverted on its way to native code. For includeInvisible true
                    // the byte is 0 and the argument false; for false the byte is 1 and the
                    // argument true.
                    byte b_include_invisible = (byte)(m_includeInvisible ? 0 : 1);
                    UInt64 rt = ModelerGeometryInterop.GeneralSurfacePropertiesInterop.NumberOfPoints((ModelerGeometryInterop.CyvivikCvDbTinSurface*)surf_ptr_target, b_include_invisible > 0);
                    GC.KeepAlive(this);
                    return rt;
                }
                GC.KeepAlive(this);
                return 0;
            }
        }

        /// <summary>
        /// On a null or disposed surface the result is 0, which is also a plausible elevation, so
        /// check Surface before trusting it.
        /// </summary>
        public unsafe double MinElevation
        {
            get
            {
                if (m_surface != null && !m_surface.IsDisposed)
                {
                    ModelerGeometryInterop.CivilSurfaceImp* surf_ptr_target = (ModelerGeometryInterop.CivilSurfaceImp*)m_surface.GetImpObj();
                    byte b_include_invisible = (byte)(m_includeInvisible ? 0 : 1);
                    double rt = ModelerGeometryInterop.GeneralSurfacePropertiesInterop.MinElevation((ModelerGeometryInterop.CyvivikCvDbTinSurface*)surf_ptr_target, b_include_invisible > 0);
                    GC.KeepAlive(this);
                    return rt;
                }
                GC.KeepAlive(this);
                return 0;
            }
        }

        /// <summary>
        /// Follows the same fallback and flag inversion as MinElevation.
        /// </summary>
        public unsafe double MaxElevation
        {
            get
            {
                if (m_surface != null && !m_surface.IsDisposed)
                {
                    ModelerGeometryInterop.CivilSurfaceImp* surf_ptr_target = (ModelerGeometryInterop.CivilSurfaceImp*)m_surface.GetImpObj();
                    byte b_include_invisible = (byte)(m_includeInvisible ? 0 : 1);
                    double rt = ModelerGeometryInterop.GeneralSurfacePropertiesInterop.MaxElevation((ModelerGeometryInterop.CyvivikCvDbTinSurface*)surf_ptr_target, b_include_invisible > 0);
                    GC.KeepAlive(this);
                    return rt;
                }
                GC.KeepAlive(this);
                return 0;
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as GeneralSurfaceProperties, but the surface lives in the
    /// TinSurfaceObject base and must be a TinSurfaceStatic.
    /// </summary>
    public class TinSurfaceProperties : TinSurfaceObject
    {
        protected bool m_includeInvisible;

        public TinSurfaceProperties(TinSurfaceStatic surface, bool includeInvisible) : base(surface)
        {
            m_includeInvisible = includeInvisible;
        }
        public TinSurfaceProperties(TinSurfaceStatic surface) : base(surface)
        {
            m_includeInvisible = false;
        }

        public unsafe UInt64 NumberOfTriangles
        {
            get
            {
                if (Surface != null && !Surface.IsDisposed)
                {
                    // The pointer from GetImpObj is reinterpreted first as the static-surface type
                    // and then as the tin-surface type; neither cast is checked at run time.
                    ModelerGeometryInterop.CivilTinSurfaceStaticImp* static_ptr_target = (ModelerGeometryInterop.CivilTinSurfaceStaticImp*)Surface.GetImpObj();
                    byte b_include_invisible = (byte)(m_includeInvisible ? 0 : 1);
                    UInt64 rt = ModelerGeometryInterop.TinSurfacePropertiesInterop.NumberOfTriangles((ModelerGeometryInterop.CyvivikCvDbTinSurface*)static_ptr_target, (b_include_invisible > 0));
                    GC.KeepAlive(this);
                    return rt;
                }
                GC.KeepAlive(this);
                return 0;
            }
        }
    }

    /// <summary>
    /// Each area read makes its own native call, with nothing cached between reads.
    /// </summary>
    public class TerrainSurfaceProperties : TinSurfaceObject
    {
        protected bool m_includeInvisible;

        public TerrainSurfaceProperties(TinSurfaceStatic surface, bool includeInvisible) : base(surface)
        {
            m_includeInvisible = includeInvisible;
        }
        public TerrainSurfaceProperties(TinSurfaceStatic surface) : base(surface)
        {
            m_includeInvisible = false;
        }

        public unsafe double SurfaceArea2d
        {
            get
            {
                if (Surface != null && !Surface.IsDisposed)
                {
                    ModelerGeometryInterop.CivilTinSurfaceStaticImp* static_ptr_target = (ModelerGeometryInterop.CivilTinSurfaceStaticImp*)Surface.GetImpObj();
                    // The flag is inverted here too: includeInvisible true sends false to native
                    // code.
                    byte b_include_invisible = (byte)(m_includeInvisible ? 0 : 1);
                    double rt = ModelerGeometryInterop.TerrainSurfacePropertiesInterop.SurfaceArea2d((ModelerGeometryInterop.CyvivikCvDbTinSurface*)static_ptr_target, (b_include_invisible > 0));
                    GC.KeepAlive(this);
                    return rt;
                }
                GC.KeepAlive(this);
                return 0;
            }
        }

        public unsafe double SurfaceArea3d
        {
            get
            {
                if (Surface != null && !Surface.IsDisposed)
                {
                    ModelerGeometryInterop.CivilTinSurfaceStaticImp* static_ptr_target = (ModelerGeometryInterop.CivilTinSurfaceStaticImp*)Surface.GetImpObj();
                    byte b_include_invisible = (byte)(m_includeInvisible ? 0 : 1);
                    double rt = ModelerGeometryInterop.TerrainSurfacePropertiesInterop.SurfaceArea3d((ModelerGeometryInterop.CyvivikCvDbTinSurface*)static_ptr_target, (b_include_invisible > 0));
                    GC.KeepAlive(this);
                    return rt;
                }
                GC.KeepAlive(this);
                return 0;
            }
        }
    }
}
