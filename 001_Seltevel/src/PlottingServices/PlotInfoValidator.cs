/*
 * Wraps a native plot info validator through a raw pointer field. An instance either adopts an
 * existing pointer or allocates 48 bytes and constructs the validator in them, releasing the block
 * if construction throws. MediaMatchingPolicy can be read and written. The weight and threshold
 * properties are read-only and convert the native unsigned results to int. Accessors pass
 * p_PltInfoVal straight to Module1 functions without a null check, so the pointer must be set
 * before any property is used. Dispose(true) releases the native object through DeleteImpObj.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Core;
using Teigha.Runtime;
using static Module1;

namespace Seltevel.PlottingServices
{
    public sealed partial class PlotInfoValidator : IDisposable
    {
        /// <exclude/>
        unsafe AcPlPlotInfoValidator* p_PltInfoVal;
        /// <exclude/>
        internal unsafe AcPlPlotInfoValidator* GetImpObj()
        {
            return p_PltInfoVal;
        }
        /// <exclude/>
        public unsafe PlotInfoValidator(AcPlPlotInfoValidator* p_PltInfVal)
        {
            this.p_PltInfoVal = p_PltInfVal;
        }
        /// <exclude/>
        public unsafe PlotInfoValidator()
        {
            AcPlPlotInfoValidator* unaA;
            {
                // Follows the same in-place pattern as PlotConfigInfo, but with 48 bytes. If
                // acplPlotInfoValidatorNew throws, transferOwnership is still false, and the
                // finally block frees the raw block through ___CxxCallUnwindDelDtor and dealloc. A
                // null allocation leaves p_PltInfoVal null.
                bool transferOwnership = false;
                var allocPtr = (AcPlPlotInfoValidator*)alloc(48uL);
                try
                {
                    if (allocPtr != null)
                    {
                        unaA = acplPlotInfoValidatorNew(allocPtr);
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
            this.p_PltInfoVal = unaA;
            GC.KeepAlive(this);
        }
        /// <exclude/>
        public unsafe MatchingPolicy MediaMatchingPolicy 
        {
            get
            {
                // Converts the policy between the native and managed enums through uint in both
                // directions, so values correspond by number.
                AcPlPlotInfoValidator.MatchingPolicy mcyA = acplPlotInfoValidatorGetMediaMatchingPolicy(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (MatchingPolicy)(uint)mcyA;
            }
            set
            {
                acplPlotInfoValidatorSetMediaMatchingPolicy(this.p_PltInfoVal, (AcPlPlotInfoValidator.MatchingPolicy)(uint)value);
                GC.KeepAlive(this);
            }
        }
        /// <exclude/>
        public unsafe int DimensionalWeight 
        {
            get
            {
                // The native weight is unsigned, and the int cast wraps in an unchecked context.
                // Values above 2147483647 therefore come back negative; for example, 4294967295
                // becomes -1.
                uint uintA = acplPlotInfoValidatorGetDimensionalWeight(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
            }
        }
        /// <exclude/>
        public unsafe int MediaBoundsWeight 
        {
            get
            {
                uint uintA = acplPlotInfoValidatorGetMediaBoundsWeight(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
            }
        }
        /// <exclude/>
        public unsafe int MediaGroupWeight 
        {
            get
            {
                uint uintA = acplPlotInfoValidatorGetMediaGroupWeight(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
            }
        }
        /// <exclude/>
        public unsafe int MediaMatchingThreshold 
        {
            get
            {
                // Reads the threshold the same way as the weights: native unsigned, cast to int.
                uint uintA = acplPlotInfoValidatorGetMediaMatchingThreshold(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
            }
        }
        /// <exclude/>
        public unsafe int PrintableBoundsWeight 
        {
            get
            {
                uint uintA = acplPlotInfoValidatorGetPrintableBoundsWeight(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
            }
        }
        /// <exclude/>
        public unsafe int SheetDimensionalWeight 
        {
            get
            {
                uint uintA = acplPlotInfoValidatorGetSheetDimensionalWeight(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
            }
        }
        /// <exclude/>
        public unsafe int SheetMediaGroupWeight 
        {
            get
            {
                uint uintA = acplPlotInfoValidatorGetSheetMediaGroupWeight(this.p_PltInfoVal);
                GC.KeepAlive(this);
                return (int)uintA;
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
            // Releases the native validator before suppressing finalization.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
