/*
 * Wraps the arrow part of a label style. It exposes head size, angle, length and line weight, some
 * with a companion ExprIndex. Each property resolves the native arrow implementation through
 * GetImpObj, casts it to CyvivikCvDbLabelStyleArrow*, and makes one native call. Getters return
 * the raw result. Setters pass the status to CyvivikInterop.CheckErrStat, then keep the wrapper
 * alive until the call is done.
 */
using System;
using Teigha.Runtime;
using Seltevel.Runtime;

namespace Seltevel.Civil
{
    /// <summary>
    /// A LabelStyleComponent specialised for arrows. Like its siblings, it is created from an
    /// existing native pointer rather than built from managed data.
    /// </summary>
    [Wrapper("WelsaviaCvDbLabelStyleArrow")]
    public unsafe class LabelStyleArrow : LabelStyleComponent
    {
        //---- internal use for factory creation only, not to be used by any application
        internal unsafe CivilLabelArrowImp* GetImpObj()
        {
            IntPtr p = this.UnmanagedObject;
            // The unchecked cast assumes the native object is an arrow component. The wrapper's
            // type must match the native object, or reads and writes land in the wrong memory.
            return (CivilLabelArrowImp*) Module1.yci((OdRxObject*) p.ToPointer(), true);
        }

        protected internal LabelStyleArrow(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The size goes to native code unchecked. Zero, negative or NaN values are accepted or
        /// rejected only there, and that shows up only through CheckErrStat.
        /// </summary>
        public double ArrowHeadSize
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleArrow.GetArrowHeadSize((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetArrowHeadSize((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored separately from ArrowHeadSize. Changing either one leaves the other as it was on
        /// the managed side.
        /// </summary>
        public int ArrowHeadSizeExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleArrow.GetArrowHeadSizeExprIndex((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetArrowHeadSizeExprIndex((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double Angle
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleArrow.GetAngle((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetAngle((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int AngleExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleArrow.GetAngleExprIndex((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetAngleExprIndex((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IsFixedLength and Length are independent native settings. Setting Length does not switch
        /// this flag, and setting the flag does not change Length here.
        /// </summary>
        public bool IsFixedLength
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyleArrow.GetIsFixedLength((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetIsFixedLength((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double Length
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleArrow.GetLength((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetLength((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int LengthExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleArrow.GetLengthExprIndex((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetLengthExprIndex((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Passes Teigha's LineWeight through unchanged in both directions, with no enum
        /// conversion.
        /// </summary>
        public Teigha.DatabaseServices.LineWeight LineWeight
        {
            get
            {
                Teigha.DatabaseServices.LineWeight ret = CyvivikCvDbLabelStyleArrow.GetLineWeight((CyvivikCvDbLabelStyleArrow*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleArrow.SetLineWeight((CyvivikCvDbLabelStyleArrow*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
