/*
 * Wraps the line part of a label style. It covers end-point anchoring, angle and the length
 * settings, and ends with line weight. Each property resolves the native line implementation
 * through GetImpObj, casts it to CyvivikCvDbLabelStyleLine*, and makes a single native call.
 * Getters return the native result without a status check, while setters pass the status to
 * CheckErrStat and then call GC.KeepAlive. The related settings stay separate native values, and
 * nothing here keeps them consistent with each other.
 */
using System;
using Teigha.Runtime;
using Seltevel.Runtime;

namespace Seltevel.Civil
{
    [Wrapper("WelsaviaCvDbLabelStyleLine")]
    public unsafe class LabelStyleLine : LabelStyleComponent
    {
        //---- internal use for factory creation only, not to be used by any application
        internal unsafe CivilLabelStyleLineImp* GetImpObj()
        {
            IntPtr p = this.UnmanagedObject;
            // The unchecked cast assumes the native object is a line component. A mismatch between
            // wrapper and native type is not caught here.
            return (CivilLabelStyleLineImp*) Module1.yci((OdRxObject*) p.ToPointer(), true);
        }

        protected internal LabelStyleLine(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// This flag and the two end-point anchor properties below are written separately. Turning
        /// the flag off leaves EndPointAnchorIndex and EndPointAnchorPoint unchanged.
        /// </summary>
        public bool UseEndPointAnchor
        {
            get
            {
                bool ret = CyvivikCvDbLabelStyleLine.GetUseEndPointAnchor((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetUseEndPointAnchor((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A signed int passed to native code as is. The managed side checks neither negative
        /// values nor an upper bound.
        /// </summary>
        public int EndPointAnchorIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleLine.GetEndPointAnchorIndex((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetEndPointAnchorIndex((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public LabelAnchor EndPointAnchorPoint
        {
            get
            {
                // Unlike the other enums in these wrappers, the native LabelAnchor type is nested
                // in CyvivikCvDbLabelStyleComponent. The cast converts by numeric value, so the
                // managed LabelAnchor must keep the same member values as that type.
                CyvivikCvDbLabelStyleComponent.LabelAnchor ret = CyvivikCvDbLabelStyleLine.GetEndPointAnchorPoint((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return (LabelAnchor) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetEndPointAnchorPoint((CyvivikCvDbLabelStyleLine*) GetImpObj(), (CyvivikCvDbLabelStyleComponent.LabelAnchor) value));
                GC.KeepAlive(this);
            }
        }

        public double Angle
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleLine.GetAngle((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetAngle((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int AngleExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleLine.GetAngleExprIndex((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetAngleExprIndex((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double Length
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleLine.GetLength((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetLength((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int LengthExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleLine.GetLengthExprIndex((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetLengthExprIndex((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts by numeric value between the managed and native LengthType enums. Changing it
        /// does not reset Length or LengthPercentage on the managed side.
        /// </summary>
        public LengthType LengthType
        {
            get
            {
                CyvivikCvDbLabelStyleLine.LengthType ret = CyvivikCvDbLabelStyleLine.GetLengthType((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return (LengthType) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetLengthType((CyvivikCvDbLabelStyleLine*) GetImpObj(), (CyvivikCvDbLabelStyleLine.LengthType) value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The percentage is a double passed through unchecked. How a value such as 150 or -10 is
        /// treated is decided only by native code.
        /// </summary>
        public double LengthPercentage
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleLine.GetLengthPercentage((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetLengthPercentage((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int LengthPercentageExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleLine.GetLengthPercentageExprIndex((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetLengthPercentageExprIndex((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Passes Teigha's LineWeight straight through in both directions, as the arrow and block
        /// wrappers do.
        /// </summary>
        public Teigha.DatabaseServices.LineWeight LineWeight
        {
            get
            {
                Teigha.DatabaseServices.LineWeight ret = CyvivikCvDbLabelStyleLine.GetLineWeight((CyvivikCvDbLabelStyleLine*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleLine.SetLineWeight((CyvivikCvDbLabelStyleLine*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
