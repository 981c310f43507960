/*
 * Exposes a native label-style text component to managed code as properties for text height,
 * angle, attachment, maximum width, line weight, curved text, border settings and horizontal
 * alignment. Every accessor first resolves the native implementation through GetImpObj and then
 * calls the matching native getter or setter. Setters pass the returned status to
 * CyvivikInterop.CheckErrStat so that native failures reach the caller. Nothing is cached on the
 * managed side, so each read shows the native object's current state and each write goes straight
 * through.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Civil
{
    [Wrapper("BsysCvDbLabelStyleText")]
    public class LabelStyleText : LabelStyleComponent
    {
        /// <summary>
        /// Looks up the native implementation again on every call, starting from the
        /// UnmanagedObject handle. It passes true to getImpObj as given and casts the result to the
        /// text-style type. The returned pointer is only meaningful while this wrapper is alive,
        /// which is why every accessor ends with GC.KeepAlive.
        /// </summary>
        internal unsafe CivilLabelStyleTextImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilLabelStyleTextImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        /// <summary>
        /// Only derived classes or this assembly can build the wrapper. The autoDelete flag is
        /// passed to the base constructor unchanged.
        /// </summary>
        protected internal LabelStyleText(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe double TextHeight
        {
            // GC.KeepAlive after the native call keeps the wrapper reachable until the call
            // returns, so finalization cannot release the native object while its raw pointer is
            // still in use. Every accessor in this class repeats this pattern.
            get { double retVal = GetImpObj()->textHeight(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextHeight(value)); GC.KeepAlive(this); }
        }
        /// <summary>
        /// Several values have an ExprIndex partner, which is a separate int reached through its
        /// own native getter and setter. This class sets the number and its index independently and
        /// does nothing to keep them in step.
        /// </summary>
        public unsafe int TextHeightExprIndex
        {
            get { int retVal = GetImpObj()->textHeightExprIndex(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextHeightExprIndex(value)); GC.KeepAlive(this); }
        }
        public unsafe double TextAngle
        {
            get { double retVal = GetImpObj()->textAngle(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextAngle(value)); GC.KeepAlive(this); }
        }
        public unsafe int TextAngleExprIndex
        {
            get { int retVal = GetImpObj()->textAngleExprIndex(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextAngleExprIndex(value)); GC.KeepAlive(this); }
        }
        public unsafe AttachmentPoint TextAttachment
        {
            // AttachmentPoint, LineWeight and TextHorizontalMode pass through without a cast, so
            // the native accessors take and return those same types.
            get { AttachmentPoint retVal = GetImpObj()->textAttachment(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextAttachment(value)); GC.KeepAlive(this); }
        }
        public unsafe LineWeight TextLineWeight
        {
            get { LineWeight retVal = GetImpObj()->textLineWeight(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextLineWeight(value)); GC.KeepAlive(this); }
        }
        public unsafe double TextMaximumWidth
        {
            get { double retVal = GetImpObj()->textMaximumWidth(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextMaximumWidth(value)); GC.KeepAlive(this); }
        }
        public unsafe int TextMaximumWidthExprIndex
        {
            get { int retVal = GetImpObj()->textMaximumWidthExprIndex(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextMaximumWidthExprIndex(value)); GC.KeepAlive(this); }
        }
        public unsafe bool AllowCurvedText
        {
            // The U1 attributes describe the bool as a single byte for interop. The same pair
            // appears on every bool property here.
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool retVal = GetImpObj()->allowCurvedText(); GC.KeepAlive(this); return retVal; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setAllowCurvedText(value)); GC.KeepAlive(this); }
        }

        public unsafe bool BorderIsVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool retVal = GetImpObj()->borderIsVisible(); GC.KeepAlive(this); return retVal; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setBorderIsVisible(value)); GC.KeepAlive(this); }
        }
        public unsafe BorderType BorderType
        {
            // BorderType is converted to and from CyvivikCvDbLabelStyle.BorderType by numeric value in
            // both directions, with no range check. An undefined managed value therefore reaches
            // the native setter unchanged, and only the status it returns, checked by
            // CheckErrStat, can reject it.
            get { BorderType retVal = ((BorderType)GetImpObj()->borderType()); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setBorderType((CyvivikCvDbLabelStyle.BorderType)value)); GC.KeepAlive(this); }
        }
        public unsafe bool BorderBackgroudMask
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool retVal = GetImpObj()->borderBackgroudMask(); GC.KeepAlive(this); return retVal; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setBorderBackgroudMask(value)); GC.KeepAlive(this); }
        }
        public unsafe double BorderGap
        {
            get { double retVal = GetImpObj()->borderGap(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setBorderGap(value)); GC.KeepAlive(this); }
        }
        public unsafe int BorderGapExprIndex
        {
            get { int retVal = GetImpObj()->borderGapExprIndex(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setBorderGapExprIndex(value)); GC.KeepAlive(this); }
        }
        public unsafe LineWeight BorderLineWeight
        {
            get { LineWeight retVal = GetImpObj()->borderLineWeight(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setBorderLineWeight(value)); GC.KeepAlive(this); }
        }
        public unsafe TextHorizontalMode TextHorizontalAlignment
        {
            get { TextHorizontalMode retVal = GetImpObj()->textHorizontalAlignment(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setTextHorizontalAlignment(value)); GC.KeepAlive(this); }
        }
    }
}
