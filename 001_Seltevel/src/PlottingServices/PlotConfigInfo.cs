/*
 * Wraps a native plot configuration record through a raw pointer field rather than a
 * DisposableWrapper base. An instance is either built over an existing pointer, as the collection
 * enumerator does, or allocated and constructed natively by the public constructor. The getters
 * handle a missing native object: DeviceName and FullPath return null, and DeviceType returns
 * Uninitialized. Disposal goes through Dispose(true), which calls DeleteImpObj.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Core;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.DatabaseServices;
using static Module1;

namespace Seltevel.PlottingServices
{
    public sealed partial class PlotConfigInfo : IDisposable
    {
        /// <exclude/>
        unsafe AcPlPlotConfigInfo* p_AcPlPlotInfo;
        /// <summary>
        /// Only stores the pointer and makes no native call.
        /// PlotConfigInfoCollectionEnumerator.Current uses this constructor for each element it
        /// returns.
        /// </summary>
        internal unsafe PlotConfigInfo(AcPlPlotConfigInfo* p_PlotConfigInfo)
        {
            this.p_AcPlPlotInfo = p_PlotConfigInfo;
        }
        /// <exclude/>
        public unsafe PlotConfigInfo()
        {
            AcPlPlotConfigInfo* unaA;
            {
                // alloc provides 16 bytes, and acplPlotConfigInfoNew constructs the record inside
                // them. If that call throws, transferOwnership is still false, and the finally
                // block releases the block through ___CxxCallUnwindDelDtor with dealloc.
                bool transferOwnership = false;
                var allocPtr = (AcPlPlotConfigInfo*)alloc(16uL);
                try
                {
                    if (allocPtr != null)
                    {
                        unaA = acplPlotConfigInfoNew(allocPtr);
                        transferOwnership = true;
                    }
                    else
                    {
                        unaA = null;
                        transferOwnership = true;
                    }
                }
                finally
                {
                    if (!transferOwnership)
                    {
                        ___CxxCallUnwindDelDtor(
                            &dealloc, (void*)allocPtr);
                    }
                }
            }
            this.p_AcPlPlotInfo = unaA;
            GC.KeepAlive(this);
        }
        /// <exclude/>
        internal unsafe AcPlPlotConfigInfo* GetImpObj()
        {
            return p_AcPlPlotInfo;
        }
        /// <exclude/>
        public unsafe string DeviceName 
        {
            get
            {
                {
                    // Checks both the record pointer and the returned name pointer, so either one
                    // being null yields null rather than an empty string.
                    char* wtpA;
                    AcPlPlotConfigInfo* wA = this.p_AcPlPlotInfo;
                    if (wA != null)
                    {
                        wtpA = acplPlotConfigInfoGetDeviceName(wA);
                        if (wtpA != null)
                        {
                            GC.KeepAlive(this);
                            return new string(wtpA);
                        }
                    }
                    return null;
                }
            }
        }
        /// <exclude/>
        public unsafe DeviceType DeviceType 
        {
            get
            {
                AcPlPlotConfigInfo* wA = this.p_AcPlPlotInfo;
                if (wA != null)
                {
                    // Converts the native device type into the managed enum through uint, so
                    // values match by number.
                    global::DeviceType dtyA = acplPlotConfigInfoGetDeviceType(wA);
                    GC.KeepAlive(this);
                    return (DeviceType)(uint)dtyA;
                }
                GC.KeepAlive(this);
                return DeviceType.Uninitialized;
            }
        }
        /// <exclude/>
        public unsafe string FullPath 
        {
            get
            {
                {
                    char* wtpA;
                    AcPlPlotConfigInfo* wA = this.p_AcPlPlotInfo;
                    if (wA != null)
                    {
                        wtpA = acplPlotConfigInfoGetFullPath(wA);
                        if (wtpA != null)
                        {
                            GC.KeepAlive(this);
                            return new string(wtpA);
                        }
                    }
                    return null;
                }
            }
        }
        /// <exclude/>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DeleteImpObj();
            }
        }
        /// <exclude/>
        public void Dispose()
        {
            this.Dispose(true);
            // Runs after the native release, removing this object from the finalization queue.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
