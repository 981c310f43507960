/*
 * Wraps a native plot-progress object as a Teigha DisposableWrapper. It is built either from an
 * IntPtr with an autoDelete flag passed to the base, or from a raw native pointer kept in
 * p_PltPrg.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Plot Progess object contains various properties of change
    /// </summary>
    public partial class PlotProgress : DisposableWrapper
    {
        unsafe AcPlPlotProgress* p_PltPrg;

        internal PlotProgress(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// If anything throws before the flag is set, the finally block disposes the base wrapper,
        /// so a half-built object does not linger.
        /// </summary>
        unsafe internal PlotProgress(AcPlPlotProgress* p_PltPrgs)
        {
            bool flag = false;
            try
            {
                p_PltPrg = p_PltPrgs;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }
        public int LowerSheetProgressRange
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public int LowerPlotProgressRange
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        unsafe internal AcPlPlotProgress* GetImpObj()
        {
            IntPtr tempRetConv = base.UnmanagedObject;
            void* tempPtr1 = (void*)tempRetConv;
            GC.KeepAlive(this);
            return (AcPlPlotProgress*)tempPtr1;
        }

        /// <summary>
        /// Overridden empty, so base cleanup never deletes the native object through this hook.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {            
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally guarantees that base.Dispose(true) runs even if ReleaseNative
                // throws. The non-disposing path skips ReleaseNative and runs only
                // base.Dispose(false).
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
