/*
 * Reads volume figures from a TinVolumeSurface on demand. Each getter returns 0 when the surface
 * is null or disposed. Otherwise it casts Surface to TinVolumeSurface, the type the constructor
 * accepts, to reach its GetImpObj and query native code.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Civil
{
    public class VolumeSurfaceProperties : TinSurfaceObject
    {
        /// <summary>
        /// Unlike the other property views, no include-invisible flag is stored; the surface goes
        /// straight to the TinSurfaceObject base.
        /// </summary>
        public VolumeSurfaceProperties(TinVolumeSurface surface)
            : base(surface)
        {
        }

        public unsafe double DepthElevation
        {
            get
            {
                if (Surface != null && !Surface.IsDisposed)
                {
                    // The cast is needed because TinVolumeSurface's GetImpObj returns the volume
                    // surface pointer. It would throw InvalidCastException if Surface held another
                    // type.
                    double rt = ModelerGeometryInterop.VolumeSurfacePropertiesInterop.DepthElevation((ModelerGeometryInterop.CyvivikCvDbVolumeSurface*)((TinVolumeSurface)Surface).GetImpObj());
                    GC.KeepAlive(this);
                    return rt;
                }
                else
                {
                    GC.KeepAlive(this);
                    return 0;
                }
            }
        }

        public unsafe double FillVolume
        {
            get
            {
                // FillVolume and CutVolume share the zero fallback, so 0 alone cannot distinguish
                // a missing surface from an empty fill or cut.
                if (Surface != null && !Surface.IsDisposed)
                {
                    double rt = ModelerGeometryInterop.VolumeSurfacePropertiesInterop.FillVolume((ModelerGeometryInterop.CyvivikCvDbVolumeSurface*)((TinVolumeSurface)Surface).GetImpObj());
                    GC.KeepAlive(this);
                    return rt;
                }
                else
                {
                    GC.KeepAlive(this);
                    return 0;
                }
            }
        }

        public unsafe double CutVolume
        {
            get
            {
                if (Surface != null && !Surface.IsDisposed)
                {
                    double rt = ModelerGeometryInterop.VolumeSurfacePropertiesInterop.CutVolume((ModelerGeometryInterop.CyvivikCvDbVolumeSurface*)((TinVolumeSurface)Surface).GetImpObj());
                    GC.KeepAlive(this);
                    return rt;
                }
                else
                {
                    GC.KeepAlive(this);
                    return 0;
                }
            }
        }
    }
}
