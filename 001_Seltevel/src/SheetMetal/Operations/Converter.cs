/*
 * Exposes a native sheet-metal converter's settings as managed properties, each forwarding the
 * pointer from GetImpObj to a matching Module1 function. Getters return the native value directly,
 * while setters pass the native status to CheckErrStat. The wrapper owns the native object and
 * releases it in the DeleteUnmanagedObject override.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Seltevel.SheetMetal.Operations
{
    public class Converter : DisposableWrapper {
        public unsafe Converter()
            : base((IntPtr)Module1.ConstructConverter((CyvivikConverterImp*)Module1.@new(16ul)), true)
        {
        }

        /// <summary>
        /// Each member ends with GC.KeepAlive(this), so the wrapper stays reachable until the
        /// native call returns; otherwise the finalizer could free the native object while the
        /// pointer is still in use.
        /// </summary>
        public unsafe bool IsNull { get { var value = Module1.adta((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } }

        public unsafe bool RefineFlangeSides { get { var value = Module1.adsx((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsw((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe double SharpBendRadiusThicknessRatioLimit { get { var value = Module1.adsv((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsu((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe bool CreatePathForRibFeature { get { var value = Module1.adst((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adss((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe bool PreferFormFeatureRecognition { get { var value = Module1.adsr((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsq((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe bool PreferHemFeatures { get { var value = Module1.adsp((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adso((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe bool PreferZeroBendFeatures { get { var value = Module1.adsn((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsm((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe bool RecognizeHoles { get { var value = Module1.adsl((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsk((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        public unsafe double WrongFeatureThicknessDeviationValue { get { var value = Module1.adsj((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsi((CyvivikSmConverter*)GetImpObj(), value)); GC.KeepAlive(this); } }
        /// <summary>
        /// The enum is cast by numeric value in both directions, so each
        /// Context.RelationToThicknessType member must keep the same number as its
        /// CyvivikSmSheetMetalContext.ERelationToThicknessType counterpart.
        /// </summary>
        public unsafe Context.RelationToThicknessType WrongFeatureThicknessDeviationType { get { var value = Module1.adsh((CyvivikSmConverter*)GetImpObj()); GC.KeepAlive(this); return (Context.RelationToThicknessType)value; } set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adsg((CyvivikSmConverter*)GetImpObj(), (CyvivikSmSheetMetalContext.ERelationToThicknessType)value)); GC.KeepAlive(this); } }

        protected sealed override unsafe void DeleteUnmanagedObject() {
            var obj = GetImpObj();
            // A null pointer means no native object is held, so both native calls are skipped.
            if (obj != null) {
                // adtd must run before Module1.delete frees the memory, because swapping them
                // would pass freed memory to adtd.
                Module1.adtd((CyvivikSmConverter*)obj);
                Module1.delete((void*)obj, 16ul);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Turns the base wrapper's UnmanagedObject handle into a raw pointer, which is only valid
        /// while the wrapper is alive and not yet disposed.
        /// </summary>
        internal unsafe CyvivikConverterImp* GetImpObj() {
            var value = UnmanagedObject;
            var pub = value.ToPointer();
            GC.KeepAlive(this);
            return (CyvivikConverterImp*)pub;
        }
    }
}
