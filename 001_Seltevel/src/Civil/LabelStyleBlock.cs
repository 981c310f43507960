/*
 * Wraps the block part of a label style and exposes its height, angle, attachment and line weight,
 * with ExprIndex companions for height and angle. Every property gets the native block
 * implementation through GetImpObj, casts it to CyvivikCvDbLabelStyleBlock*, and makes one native
 * call. Setters report native failures through CheckErrStat, and getters return the native value
 * unchecked.
 */
using System;
using Teigha.Runtime;
using Seltevel.Runtime;

namespace Seltevel.Civil
{
    [Wrapper("WelsaviaCvDbLabelStyleBlock")]
    public unsafe class LabelStyleBlock : LabelStyleComponent
    {
        //---- internal use for factory creation only, not to be used by any application
        internal unsafe CivilLabelStyleBlockImp* GetImpObj()
        {
            IntPtr p = this.UnmanagedObject;
            // The unchecked cast depends on the native object really being a block component,
            // matching this wrapper's type.
            return (CivilLabelStyleBlockImp*) Module1.yci((OdRxObject*) p.ToPointer(), true);
        }

        protected internal LabelStyleBlock(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Height goes to native code with no managed range check, so zero or negative values are
        /// judged only there.
        /// </summary>
        public double Height
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleBlock.GetHeight((CyvivikCvDbLabelStyleBlock*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleBlock.SetHeight((CyvivikCvDbLabelStyleBlock*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int HeightExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleBlock.GetHeightExprIndex((CyvivikCvDbLabelStyleBlock*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleBlock.SetHeightExprIndex((CyvivikCvDbLabelStyleBlock*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public double Angle
        {
            get
            {
                double ret = CyvivikCvDbLabelStyleBlock.GetAngle((CyvivikCvDbLabelStyleBlock*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleBlock.SetAngle((CyvivikCvDbLabelStyleBlock*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public int AngleExprIndex
        {
            get
            {
                int ret = CyvivikCvDbLabelStyleBlock.GetAngleExprIndex((CyvivikCvDbLabelStyleBlock*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleBlock.SetAngleExprIndex((CyvivikCvDbLabelStyleBlock*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts between the managed and native BlockAttachment enums by numeric value. The two
        /// enums must keep matching member values, or attachments map wrongly without any error.
        /// </summary>
        public BlockAttachment Attachment
        {
            get
            {
                CyvivikCvDbLabelStyleBlock.BlockAttachment ret = CyvivikCvDbLabelStyleBlock.GetAttachment((CyvivikCvDbLabelStyleBlock*) GetImpObj());
                GC.KeepAlive(this);
                return (BlockAttachment) ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleBlock.SetAttachment((CyvivikCvDbLabelStyleBlock*) GetImpObj(), (CyvivikCvDbLabelStyleBlock.BlockAttachment) value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The value is Teigha's LineWeight on both sides, so no conversion happens.
        /// </summary>
        public Teigha.DatabaseServices.LineWeight LineWeight
        {
            get
            {
                Teigha.DatabaseServices.LineWeight ret = CyvivikCvDbLabelStyleBlock.GetLineWeight((CyvivikCvDbLabelStyleBlock*) GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CyvivikInterop.CheckErrStat(CyvivikCvDbLabelStyleBlock.SetLineWeight((CyvivikCvDbLabelStyleBlock*) GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
