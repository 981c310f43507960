/*
 * Wraps native civil style managers, symbol styles and surfaces as managed classes. Each class
 * gets its native implementation through its own GetImpObj, which reads the UnmanagedObject handle
 * and casts the resolved object to that class's native type. The managers add nothing beyond this
 * typed pointer and a constructor. SymbolStyle reads each property and then calls GC.KeepAlive,
 * and writes each one through CheckErrStat, converting enums by numeric value. Surface builds a
 * new GeneralSurfaceProperties from itself whenever one is requested.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Seltevel.Civil
{
    [Wrapper("BsysCvDbStyleManager")]
    public class StyleManager : CivilObjectManager
    {
        /// <summary>
        /// This is the base form of the pointer lookup. Each subclass declares its own GetImpObj
        /// that hides this one rather than overriding it. A call made through a StyleManager
        /// reference therefore gets this cast even when the object is a derived manager.
        /// </summary>
        internal unsafe CivilStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal StyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    public class SymbolStyleManager : StyleManager
    {
        /// <summary>
        /// Hides StyleManager.GetImpObj with a cast to the symbol-manager type. Which version runs
        /// depends on the static type of the reference, not on the object's runtime type.
        /// </summary>
        internal unsafe CivilSymbolStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilSymbolStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        /// <summary>
        /// Passes the handle and autoDelete flag to the base unchanged. The managers below repeat
        /// this shape and differ only in the native type that their GetImpObj casts to.
        /// </summary>
        protected internal SymbolStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    public class LineLabelStyleManager : StyleManager
    {
        /// <summary>
        /// Same lookup as above, but with a cast to the line-label manager type.
        /// </summary>
        internal unsafe CivilLineLabelStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilLineLabelStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal LineLabelStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    public class CurveLabelStyleManager : StyleManager
    {
        /// <summary>
        /// Same lookup as above, but with a cast to the curve-label manager type.
        /// </summary>
        internal unsafe CivilCurveLabelStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilCurveLabelStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal CurveLabelStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    public class PointLabelStyleManager : StyleManager
    {
        /// <summary>
        /// Same lookup as above, but with a cast to the point-label manager type.
        /// </summary>
        internal unsafe CivilPointLabelStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilPointLabelStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal PointLabelStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    /// <summary>
    /// The contour, slope and elevation managers below follow the same pattern: a typed pointer, a
    /// constructor, and no properties of their own.
    /// </summary>
    public class SurfaceContourLabelStyleManager : StyleManager
    {
        internal unsafe CivilSurfaceContourLabelStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilSurfaceContourLabelStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal SurfaceContourLabelStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    public class SurfaceSlopeLabelStyleManager : StyleManager
    {
        internal unsafe CivilSurfaceSlopeLabelStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilSurfaceSlopeLabelStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal SurfaceSlopeLabelStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    public class SurfaceElevationLabelStyleManager : StyleManager
    {
        internal unsafe CivilSurfaceElevationLabelStyleManagerImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilSurfaceElevationLabelStyleManagerImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal SurfaceElevationLabelStyleManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
    /// <summary>
    /// Reads and writes the symbol type, custom symbol, frame flags, size, rotation, scaling and
    /// orientation on the native style. Every setter's status is checked.
    /// </summary>
    [Wrapper("BsysCvDbSymbolStyle")]
    public class SymbolStyle : Style
    {
        /// <summary>
        /// Resolves the handle afresh on every call and casts the result to the symbol-style type,
        /// just as the other wrappers do.
        /// </summary>
        internal unsafe CivilSymbolStyleImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilSymbolStyleImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal SymbolStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe SymbolType SymbolType
        {
            // SymbolType, CustomSymbol, ScalingType and OrientationRef are each cast to and from
            // their CyvivikCvDb enums by numeric value, with no range check. An undefined managed
            // value is sent to the native setter, and only the status it returns can reject it.
            get { SymbolType retVal = ((SymbolType)GetImpObj()->symbolType()); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setSymbolType((CyvivikCvDbSymbolStyle.SymbolType)value)); GC.KeepAlive(this); }
        }
        public unsafe CustomSymbol CustomSymbol
        {
            get { CustomSymbol retVal = ((CustomSymbol)GetImpObj()->customSymbol()); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setCustomSymbol((CyvivikCvDbSymbolStyle.CustomSymbol)value)); GC.KeepAlive(this); }
        }
        public unsafe bool SquareFrame
        {
            // SquareFrame and CircleFrame are separate native values. This class enforces no rule
            // between them, so both can be requested true at once.
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool retVal = GetImpObj()->squareFrame(); GC.KeepAlive(this); return retVal; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setSquareFrame(value)); GC.KeepAlive(this); }
        }
        public unsafe bool CircleFrame
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool retVal = GetImpObj()->circleFrame(); GC.KeepAlive(this); return retVal; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setCircleFrame(value)); GC.KeepAlive(this); }
        }
        /// <summary>
        /// Size and MaximumSize are written independently. The wrapper neither compares them nor
        /// checks their sign, so any range rule depends on the status the native setter returns.
        /// </summary>
        public unsafe double Size
        {
            get { double retVal = GetImpObj()->size(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setSize(value)); GC.KeepAlive(this); }
        }
        public unsafe double RotationAngle
        {
            get { double retVal = GetImpObj()->rotationAngle(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setRotationAngle(value)); GC.KeepAlive(this); }
        }
        public unsafe ScalingType ScalingType
        {
            get { ScalingType retVal = ((ScalingType)GetImpObj()->scalingType()); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setScalingType((CyvivikCvDbStyle.ScalingType)value)); GC.KeepAlive(this); }
        }
        public unsafe OrientationRef OrientationReference
        {
            get { OrientationRef retVal = ((OrientationRef)GetImpObj()->orientationReference()); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setOrientationReference((CyvivikCvDbStyle.OrientationRef)value)); GC.KeepAlive(this); }
        }
        public unsafe double MaximumSize
        {
            get { double retVal = GetImpObj()->maximumSize(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setMaximumSize(value)); GC.KeepAlive(this); }
        }
        /// <summary>
        /// PDMODE is passed through as an unsigned integer with no check on the managed side.
        /// </summary>
        public unsafe uint PDMODE
        {
            get { uint retVal = GetImpObj()->PDMODE(); GC.KeepAlive(this); return retVal; }
            set { Seltevel.Runtime.CyvivikInterop.CheckErrStat(GetImpObj()->setPDMODE(value)); GC.KeepAlive(this); }
        }
    }
    /// <summary>
    /// Abstract, so only derived surface types can be created. Its pointer lookup casts to the
    /// general surface type in the same way as the other wrappers.
    /// </summary>
    public abstract class Surface : CivilEntityBase
    {
        internal unsafe CivilSurfaceImp* GetImpObj()
        {
            IntPtr iDbPtr = UnmanagedObject;
            return CivilSurfaceImp.cast(Module1.yci((OdRxObject*)iDbPtr.ToPointer(), true));
        }
        protected internal Surface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Builds a new GeneralSurfaceProperties from this surface on every call and passes
        /// includeInvisible to it unchanged. Nothing is cached on the surface.
        /// </summary>
        public GeneralSurfaceProperties GetGeneralProperties([MarshalAs(UnmanagedType.U1)] bool includeInvisible)
        {
            return new GeneralSurfaceProperties(this, includeInvisible);
        }
        /// <summary>
        /// Shorthand for GetGeneralProperties(true). Each read constructs a new object, so two
        /// reads never return the same instance.
        /// </summary>
        public GeneralSurfaceProperties GeneralProperties
        { get { return new GeneralSurfaceProperties(this, true); } }
    }
}
