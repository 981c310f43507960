/*
 * Exposes a native label style to managed add-ins as typed properties and methods, each forwarding
 * to one native call. Every member first resolves the native implementation pointer through
 * GetImpObj, casts it to CyvivikCvDbLabelStyle*, makes the call, then calls GC.KeepAlive(this).
 * Getters return the native value as is; setters and the component methods pass the native status
 * to CyvivikInterop.CheckErrStat. No state is cached on the managed side, so every read sees the
 * current native value. Calls need no set order, but each one acts on its own.
 */
using System;
using Teigha.Runtime;
using Seltevel.Runtime;

namespace Seltevel.Civil
{
    /// <summary>
    /// Derives from Style and adds the label-wide settings, component list operations and the
    /// dragged-state group of settings that belong to a label style.
    /// </summary>
    [Wrapper("WelsaviaCvDbLabelStyle")]
    public unsafe class LabelStyle : Style
    {
        //---- internal use for factory creation only, not to be used by any application
        internal unsafe CivilLabelStyleImp* GetImpObj()
        {
            // Looks up the native object again on every call instead of storing the pointer, so
            // each member always uses the wrapper's current UnmanagedObject.
            IntPtr p = this.UnmanagedObject;
            // These pointer casts are not checked at runtime. The native object behind this
            // wrapper must really provide the label-style implementation, or every member below
            // reads the wrong memory.
            return (CivilLabelStyleImp*) Module1.yci((OdRxObject*) p.ToPointer(), true);
        }

        /// <summary>
        /// Does no work of its own. It hands the native pointer and the autoDelete flag to the
        /// Style base, which owns them from then on.
        /// </summary>
        protected internal LabelStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public uint ComponentCount()
        {
            // This count read has no status check, so a native failure cannot show up here as an
            // error.
            uint ret = CyvivikCvDbLabelStyle.GetComponentCount((CyvivikCvDbLabelStyle*) GetImpObj());
            // Keeps this wrapper reachable until the native call has returned. Without it, the
            // garbage collector could collect the wrapper while the raw pointer from GetImpObj is
            // still in use, because nothing else uses this after that point.
            GC.KeepAlive(this);
            return ret;
        }

        public void RemoveComponent(uint index)
        {
            // The managed side does no range check. An index past ComponentCount() reaches native
            // code, and any failure comes back only through CheckErrStat. Because index is
            // unsigned, a caller cannot pass a negative value without an explicit cast.
            CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.RemoveComponent((CyvivikCvDbLabelStyle*) GetImpObj(),  index));
            GC.KeepAlive(this);
        }

        public void MoveComponent(uint fromIndex, uint toIndex)
        {
            // Both indices go to native code unchecked, and the reordering itself happens there.
            // If the call fails, CheckErrStat reports it before KeepAlive runs, and the managed
            // side has nothing to undo.
            CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.MoveComponent((CyvivikCvDbLabelStyle*) GetImpObj(),  fromIndex, toIndex));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Shows the pattern every property below repeats. The get half returns the native result
        /// with no status check, and the set half routes the native status through CheckErrStat.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetIsVisible((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetIsVisible((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public OrientationRef OrientationReference
        {
            get
            {
                // The native enum lives on CyvivikCvDbStyle, not on the label style. The casts go
                // by underlying value, so the managed OrientationRef must keep the same numeric
                // members, or values map to the wrong meaning without any error.
                CyvivikCvDbStyle.OrientationRef ret = CyvivikCvDbLabelStyle.GetOrientationReference((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return (OrientationRef) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetOrientationReference((CyvivikCvDbLabelStyle*) GetImpObj(), (CyvivikCvDbStyle.OrientationRef) value));
                GC.KeepAlive(this);
            }
        }

        public ForcedInsertion ForcedInsertion
        {
            get
            {
                // Like OrientationReference, this converts by numeric value only. The native enum
                // here is nested in CyvivikCvDbLabelStyle, so the two enum pairs have to be kept
                // in step separately.
                CyvivikCvDbLabelStyle.ForcedInsertion ret = CyvivikCvDbLabelStyle.GetForcedInsertion((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return (ForcedInsertion) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetForcedInsertion((CyvivikCvDbLabelStyle*) GetImpObj(), (CyvivikCvDbLabelStyle.ForcedInsertion) value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The double goes to native code as is. Any range rule, and what happens to NaN or
        /// infinity, is decided there and surfaces only through CheckErrStat.
        /// </summary>
        public double ReadabilityBias
        {
            get
            {
                double ret = CyvivikCvDbLabelStyle.GetReadabilityBias((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetReadabilityBias((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public bool PlanReadable
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetPlanReadable((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetPlanReadable((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public bool FlipAnchorsWithText
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetFlipAnchorsWithText((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetFlipAnchorsWithText((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public bool ForceInsideCurve
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetForceInsideCurve((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetForceInsideCurve((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Has no setter, so managed code can only read this count and cannot change it through
        /// this class.
        /// </summary>
        public uint ExpressionCount
        {
            get
            {
                uint ret = CyvivikCvDbLabelStyle.GetExpressionCount((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Starts the dragged-state settings. Each one is a separate native round trip, so setting
        /// several of them means several calls. If one fails, the values set before it stay in
        /// place, because nothing here rolls them back.
        /// </summary>
        public double DraggedStateLeaderArrowHeadSize
        {
            get
            {
                double ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderArrowHeadSize((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderArrowHeadSize((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Each ...ExprIndex property sits beside the value property of the same name and is a
        /// signed int, unlike the unsigned component index. The managed side never checks it
        /// against ExpressionCount or any other bound.
        /// </summary>
        public int DraggedStateLeaderArrowHeadSizeExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderArrowHeadSizeExprIndex((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderArrowHeadSizeExprIndex((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public bool DraggedStateLeaderIsVisible
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderIsVisible((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderIsVisible((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public LeaderType DraggedStateLeaderType
        {
            get
            {
                CyvivikCvDbLabelStyle.LeaderType ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderType((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return (LeaderType) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderType((CyvivikCvDbLabelStyle*) GetImpObj(), (CyvivikCvDbLabelStyle.LeaderType) value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The LineWeight value is Teigha's own type on both sides, so it passes straight through
        /// with no enum conversion.
        /// </summary>
        public Teigha.DatabaseServices.LineWeight DraggedStateLeaderLineWeight
        {
            get
            {
                Teigha.DatabaseServices.LineWeight ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderLineWeight((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderLineWeight((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public LeaderAttachment DraggedStateLeaderAttachment
        {
            get
            {
                CyvivikCvDbLabelStyle.LeaderAttachment ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderAttachment((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return (LeaderAttachment) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderAttachment((CyvivikCvDbLabelStyle*) GetImpObj(), (CyvivikCvDbLabelStyle.LeaderAttachment) value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored as a bool, so only two justification states can be set through this wrapper.
        /// </summary>
        public bool DraggedStateLeaderJustification
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderJustification((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderJustification((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public bool DraggedStateLeaderTail
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetDraggedStateLeaderTail((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLeaderTail((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts between the managed and native DisplayMode enums by numeric value, the same way
        /// as the other enum properties.
        /// </summary>
        public DisplayMode DraggedStateDisplayMode
        {
            get
            {
                CyvivikCvDbLabelStyle.DisplayMode ret = CyvivikCvDbLabelStyle.GetDraggedStateDisplayMode((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return (DisplayMode) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateDisplayMode((CyvivikCvDbLabelStyle*) GetImpObj(), (CyvivikCvDbLabelStyle.DisplayMode) value));
                GC.KeepAlive(this);
            }
        }

        public bool DraggedStateBorderIsVisible
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetDraggedStateBorderIsVisible((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateBorderIsVisible((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Uses the same value-by-value enum conversion. A managed BorderType value with no native
        /// member still goes through the cast, and only the native setter can reject it.
        /// </summary>
        public BorderType DraggedStateBorderType
        {
            get
            {
                CyvivikCvDbLabelStyle.BorderType ret = CyvivikCvDbLabelStyle.GetDraggedStateBorderType((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return (BorderType) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateBorderType((CyvivikCvDbLabelStyle*) GetImpObj(), (CyvivikCvDbLabelStyle.BorderType) value));
                GC.KeepAlive(this);
            }
        }

        public bool DraggedStateBackgroundMask
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetDraggedStateBackgroundMask((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateBackgroundMask((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double DraggedStateBorderAndLeaderGap
        {
            get
            {
                double ret = CyvivikCvDbLabelStyle.GetDraggedStateBorderAndLeaderGap((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateBorderAndLeaderGap((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Paired with DraggedStateBorderAndLeaderGap above. The two are separate native settings,
        /// and setting one leaves the other untouched on the managed side.
        /// </summary>
        public int DraggedStateBorderAndLeaderGapExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyle.GetDraggedStateBorderAndLeaderGapExprIndex((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateBorderAndLeaderGapExprIndex((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double DraggedStateTextHeight
        {
            get
            {
                double ret = CyvivikCvDbLabelStyle.GetDraggedStateTextHeight((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateTextHeight((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Paired with DraggedStateTextHeight, with the same unchecked int pass-through as the
        /// other ExprIndex properties.
        /// </summary>
        public int DraggedStateTextHeightExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyle.GetDraggedStateTextHeightExprIndex((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateTextHeightExprIndex((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public bool DraggedStateTagDisplayMode
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyle.GetDraggedStateTagDisplayMode((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateTagDisplayMode((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public Teigha.DatabaseServices.LineWeight DraggedStateLineWeight
        {
            get
            {
                Teigha.DatabaseServices.LineWeight ret = CyvivikCvDbLabelStyle.GetDraggedStateLineWeight((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateLineWeight((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double DraggedStateMaximumTextWidth
        {
            get
            {
                double ret = CyvivikCvDbLabelStyle.GetDraggedStateMaximumTextWidth((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateMaximumTextWidth((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Ends the dragged-state group. It follows the same pairing and unchecked int pass-through
        /// as the other ExprIndex properties.
        /// </summary>
        public int DraggedStateMaximumTextWidthExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyle.GetDraggedStateMaximumTextWidthExprIndex((CyvivikCvDbLabelStyle*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyle.SetDraggedStateMaximumTextWidthExprIndex((CyvivikCvDbLabelStyle*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
