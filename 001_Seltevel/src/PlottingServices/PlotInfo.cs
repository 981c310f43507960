/*
 * Wraps a native plot-information object behind a raw pointer and exposes its device override,
 * override and validated settings, validation flag and merge status through native helper calls.
 * An instance either adopts an existing pointer through the internal constructor or allocates and
 * constructs a fresh native object through the public one. Every accessor reads the pointer, calls
 * the helper, then keeps this wrapper reachable until that call has returned. Dispose(bool)
 * releases the native side only when called with true.
 */
using System;
using Teigha.DatabaseServices;
using Seltevel.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Represents a Plotting information
    /// </summary>
    public partial class PlotInfo : IDisposable
    {
        unsafe AcPlPlotInfo* p_AcPlPlotInfo;
        unsafe internal PlotInfo(AcPlPlotInfo* p_PltInf)  {
            p_AcPlPlotInfo = p_PltInf;
        }

        public unsafe PlotInfo()
        {                       
            // Allocates a 16-byte block, then constructs the native object in it. The flag turns
            // true once construction returns, so if ConstructPlotInfo throws, the finally block
            // hands the raw block to the unwind helper with DeletePlotObject to free it. A null
            // allocation leaves the wrapped pointer null without throwing.
            AcPlPlotInfo* tempPtr1 = (AcPlPlotInfo*)Module1.AllocatePlotObject(16uL);
            bool flag = false;
            AcPlPlotInfo* objPtr2;
            try
            {
                if (tempPtr1 != (IntPtr*)null)
                {
                    objPtr2 = Module1.ConstructPlotInfo(tempPtr1);
                    flag = true;
                }
                else
                {
                    objPtr2 = (AcPlPlotInfo*)0;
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
            p_AcPlPlotInfo = objPtr2;
            GC.KeepAlive(this);
        }

        unsafe internal AcPlPlotInfo* GetImpObj()
        {
            return (p_AcPlPlotInfo);
        }

        public unsafe PlotConfig DeviceOverride
        {
            get
            {
                // Each read wraps the returned native pointer in a new PlotConfig.
                PlotConfig tempRetConv = new PlotConfig(Module1.GetDeviceOverride(p_AcPlPlotInfo));
                GC.KeepAlive(this);
                return (tempRetConv);
            }
            set
            {
                AcPlPlotInfo* tempPtr1 = (AcPlPlotInfo*)(IntPtr)p_AcPlPlotInfo;
                // value must not be null, because its native pointer is read directly.
                AcPlPlotConfig* tempPtr2 = (AcPlPlotConfig*)(IntPtr)value.GetImpObj();
                Module1.SetDeviceOverride(tempPtr1, tempPtr2);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsValidated
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool tempRetConv = Module1.GetIsValidated(p_AcPlPlotInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        public unsafe int MergeStatus
        {
            get
            {
                // The native status is narrowed to int through long.
                int tempRetConv = (int)(long)Module1.GetMergeStatus(p_AcPlPlotInfo);
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

        public unsafe PlotSettings OverrideSettings
        {
            get
            {
                AcPlPlotInfo* tempPtr1 = (AcPlPlotInfo*)(IntPtr)p_AcPlPlotInfo;
                IntPtr tempRetConv2 = new IntPtr(Module1.GetOverrideSettings(tempPtr1));
                // With autoDelete false, the returned wrapper does not delete the native settings
                // when it is disposed.
                object tempRetConv = Teigha.Runtime.DisposableWrapper.Create(typeof(PlotSettings), tempRetConv2, false);
                GC.KeepAlive(this);
                return ((PlotSettings)tempRetConv);
            }
            set
            {
                AcPlPlotInfo* tempPtr1 = (AcPlPlotInfo*)(IntPtr)p_AcPlPlotInfo;
                // The managed settings' unmanaged pointer is turned into a native settings pointer
                // through QueryNativeObject before it is stored.
                AcDbPlotSettings* tempPtr2 = (AcDbPlotSettings*)Module1.QueryNativeObject((OdRxObject*)(IntPtr)((Teigha.Runtime.DisposableWrapper)value).UnmanagedObject, true);
                Module1.SetOverrideSettings(tempPtr1, tempPtr2);
                GC.KeepAlive(this);
            }
        }

        public unsafe  PlotSettings ValidatedSettings
        {
            get
            {
                AcPlPlotInfo* tempPtr1 = (AcPlPlotInfo*)(IntPtr)p_AcPlPlotInfo;
                IntPtr tempRetConv2 = new IntPtr(Module1.GetValidatedSettings(tempPtr1));
                object tempRetConv = Teigha.Runtime.DisposableWrapper.Create(typeof(PlotSettings), tempRetConv2, false);
                GC.KeepAlive(this);
                return ((PlotSettings)tempRetConv);
            }
        }

        public unsafe PlotConfig ValidatedConfig
        {
            get
            {
                PlotConfig tempRetConv = new PlotConfig(Module1.GetValidatedConfig(p_AcPlPlotInfo));
                GC.KeepAlive(this);
                return (tempRetConv);
            }
        }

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
            // Finalization is suppressed after the explicit release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
