/*
 * Wraps a native per-page plot information object and reports the page's entity, gradient, OLE
 * object and raster counts plus its shaded viewport type, each read through a native helper. The
 * internal constructor adopts an existing pointer; the public one allocates and constructs a new
 * native object. All getters are read-only and keep this wrapper reachable until their native call
 * returns.
 */
using System;
using Seltevel.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace Seltevel.PlottingServices
{
    /// <summary>
    /// PlotPageInfo - represents page information for a one plot to be performed
    /// </summary>
    public partial class PlotPageInfo : IDisposable
    {
        unsafe AcPlPlotPageInfo* p_PltPagInfo;
        unsafe internal PlotPageInfo(AcPlPlotPageInfo* p_PltPagInf)  {
            p_PltPagInfo = p_PltPagInf;
        }

        public unsafe PlotPageInfo()
        {

            // If ConstructPlotPageInfo throws, the flag stays false and the 16-byte block is freed
            // through DeletePlotObject. A null block yields a null pointer instead of an
            // exception.
            AcPlPlotPageInfo* tempPtr1 = (AcPlPlotPageInfo*)Module1.AllocatePlotObject(16uL);
            bool flag = false;
            AcPlPlotPageInfo* objPtr2;
            try
            {
                if (tempPtr1 != (IntPtr*)null)
                {
                    objPtr2 = Module1.ConstructPlotPageInfo(tempPtr1);
                    flag = true;
                }
                else
                {
                    objPtr2 = (AcPlPlotPageInfo*)0;
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.DeletePlotObject, (void*)tempPtr1);
                }
            }
            p_PltPagInfo = objPtr2;
            GC.KeepAlive(this);
        }

        unsafe internal AcPlPlotPageInfo* GetImpObj()
        {
            return (p_PltPagInfo);
        }

        public unsafe int EntityCount
        {
            get
            {
                // Counts come straight from the native object with no caching, so each read makes
                // a new native call.
                int tempRetConv = Module1.GetEntityCount(p_PltPagInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        public unsafe int GradientCount
        {
            get
            {
                int tempRetConv = Module1.GetGradientCount(p_PltPagInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        public unsafe int OleObjectCount
        {
            get
            {
                int tempRetConv = Module1.GetOleObjectCount(p_PltPagInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        public unsafe int RasterCount
        {
            get
            {
                int tempRetConv = Module1.GetRasterCount(p_PltPagInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        public unsafe int ShavedViewportType
        {
            get
            {
                int tempRetConv = Module1.GetShadedViewportType(p_PltPagInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        /// <summary>
        /// Only an explicit Dispose, with A_0 true, releases the native side; a false call does
        /// nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
