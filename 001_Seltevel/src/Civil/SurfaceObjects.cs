/*
 * Managed wrappers expose a native grading object and a native volume surface through static
 * interop calls. Most members fetch the native pointer through GetImpObj and recast it to the
 * pointer type the interop function expects. After the call they run GC.KeepAlive(this), so the
 * wrapper cannot be finalized while native code still uses its pointer. Enum values cross the
 * boundary by plain numeric casts. Native failures come back either as a grading status, checked
 * by ThrowIfGradingStatusInvalid, or as a bool, checked by Interop.CheckBoolean. TinVolumeSurface
 * hands its volume figures to a separate VolumeSurfaceProperties object.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

using GradingStatus = Seltevel.CivilTin.TinGradingStatus;
using GradingCalculationMethod = Seltevel.CivilTin.TinGradingCalculationMethod;
using GradingVisualStyle = Seltevel.CivilTin.TinGradingVisualStyle;

namespace Seltevel.Civil
{
    /// <summary>
    /// Holds no fields of its own: each getter queries the native object afresh and each setter
    /// writes through to it at once.
    /// </summary>
    [Wrapper("BsysCvDbGrading")]
    public class Grading : TinSurfaceStatic
    {
        /// <summary>
        /// Takes the base wrapper's UnmanagedObject, passes it through Module1.yci and casts the
        /// result. Callers then reinterpret it as the CyvivikCvDbGrading pointer the interop
        /// functions take; these are pointer casts with no runtime type check.
        /// </summary>
        internal unsafe ModelerGeometryInterop.CivilGradingImp* GetImpObj()
        {
            System.IntPtr ptr = base.UnmanagedObject;
            return (ModelerGeometryInterop.CivilGradingImp*)Module1.yci((OdRxObject*)ptr.ToPointer(), true);
        }

        /// <summary>
        /// autoDelete is forwarded unchanged to TinSurfaceStatic.
        /// </summary>
        protected internal Grading(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Returns the native status by numeric cast to GradingStatus, so the caller must inspect
        /// it: unlike the property setters, a bad status does not go through
        /// ThrowIfGradingStatusInvalid here.
        /// </summary>
        public unsafe GradingStatus Update(bool forceUpdate)
        {
            GradingStatus rt = (GradingStatus)ModelerGeometryInterop.GradingInterop.Update((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), false);
            GC.KeepAlive(this);
            return rt;
        }

        /// <summary>
        /// A null curve short-circuits to GradingIncorrectInputData without touching native code.
        /// As with Update, any other failure comes back as a status rather than an exception.
        /// </summary>
        public unsafe GradingStatus SetInputData(Curve pCurve)
        {
            if (pCurve == null)
            {
                return GradingStatus.GradingIncorrectInputData;
            }

            // The curve's unmanaged pointer goes through the same Module1.yci conversion as
            // GetImpObj before being recast to the curve pointer type.
            ModelerGeometryInterop.AcDbCurve* pCurve_unmanaged = (ModelerGeometryInterop.AcDbCurve*)Module1.yci((OdRxObject*)pCurve.UnmanagedObject.ToPointer(), true);
            GradingStatus rt = (GradingStatus)ModelerGeometryInterop.GradingInterop.SetInputData((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), pCurve_unmanaged);
            GC.KeepAlive(this);
            return rt;
        }

        public unsafe bool IsClosed
        {
            get
            {
                bool rt = ModelerGeometryInterop.GradingInterop.IsClosed((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
        }

        /// <summary>
        /// Write-only, so an assigned rule cannot be read back through this wrapper. A null or
        /// already disposed rule throws ArgumentNullException before any native call is made.
        /// </summary>
        public unsafe GradingRule Rule
        {
            set
            {
                if (value != null && !value.IsDisposed)
                {
                    // The status returned by SetRule is handed to ThrowIfGradingStatusInvalid, so
                    // a rejected rule is reported there instead of as a return value.
                    ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetRule((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), (ModelerGeometryInterop.CyvivikCvGradingRule*)value.GetImpObj()));
                    GC.KeepAlive(this);
                }
                else
                    throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Converted by numeric cast in both directions, so the managed and native enums must keep
        /// matching member values. A native setter that returns false is reported by
        /// Interop.CheckBoolean.
        /// </summary>
        public unsafe GradingCalculationMethod CalculationMethod
        {
            get
            {
                GradingCalculationMethod rt = (GradingCalculationMethod)ModelerGeometryInterop.GradingInterop.GetCalculationMethod((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                Interop.CheckBoolean(ModelerGeometryInterop.GradingInterop.SetCalculationMethod((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), (ModelerGeometryInterop.CyvivikCvDbGrading.EGradingCalculationMethod)value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The value goes to native code with no managed range check. Whatever the native
        /// SetRegionStart rejects is reported through ThrowIfGradingStatusInvalid.
        /// </summary>
        public unsafe double RegionStart
        {
            get
            {
                double rt = ModelerGeometryInterop.GradingInterop.RegionStart((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetRegionStart((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Set by its own native call and status-checked on its own, independently of RegionStart.
        /// </summary>
        public unsafe double RegionEnd
        {
            get
            {
                double rt = ModelerGeometryInterop.GradingInterop.RegionEnd((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetRegionEnd((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This setter uses the status check, while IsAssociative and VisualStyle use CheckBoolean,
        /// because their native setters return different result types.
        /// </summary>
        public unsafe bool IsDrawInfill
        {
            get
            {
                bool rt = ModelerGeometryInterop.GradingInterop.IsDrawInfill((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetDrawInfill((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Passed to native code as a plain double, and any limit on it is enforced on the native
        /// side. Rejection is reported through the status check, as it is for SegmentMaxAngle and
        /// MidOrdinateDist.
        /// </summary>
        public unsafe double SegmentMaxLength
        {
            get
            {
                double rt = ModelerGeometryInterop.GradingInterop.SegmentMaxLength((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetSegmentMaxLength((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same pattern as SegmentMaxLength: no managed validation, and a status-checked native
        /// setter.
        /// </summary>
        public unsafe double SegmentMaxAngle
        {
            get
            {
                double rt = ModelerGeometryInterop.GradingInterop.SegmentMaxAngle((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetSegmentMaxAngle((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same pattern again: the native setter's status is checked after the value is passed
        /// unchanged.
        /// </summary>
        public unsafe double MidOrdinateDist
        {
            get
            {
                double rt = ModelerGeometryInterop.GradingInterop.MidOrdinateDist((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                ModelerGeometryInterop.GradingInterop.ThrowIfGradingStatusInvalid(ModelerGeometryInterop.GradingInterop.SetMidOrdinateDist((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A native setter that returns false is raised by Interop.CheckBoolean instead of being
        /// ignored.
        /// </summary>
        public unsafe bool IsAssociative
        {
            get
            {
                bool rt = ModelerGeometryInterop.GradingInterop.IsAssociative((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                Interop.CheckBoolean(ModelerGeometryInterop.GradingInterop.SetAssociative((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The enum crosses in both directions by numeric cast, so managed and native members must
        /// stay numbered alike. Setter failure is reported through CheckBoolean.
        /// </summary>
        public unsafe GradingVisualStyle VisualStyle
        {
            get
            {
                GradingVisualStyle rt = (GradingVisualStyle)ModelerGeometryInterop.GradingInterop.VisualStyle((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
            set
            {
                Interop.CheckBoolean(ModelerGeometryInterop.GradingInterop.SetVisualStyle((ModelerGeometryInterop.CyvivikCvDbGrading*)GetImpObj(), (ModelerGeometryInterop.CyvivikCvDbGrading.EGradingVisualStyle)value));
                GC.KeepAlive(this);
            }
        }
    }

    /// <summary>
    /// Applies the same wrapper pattern as Grading to the native volume surface. Its internal
    /// constructor means only this assembly can create instances.
    /// </summary>
    [Wrapper("BsysCvDbTinVolumeSurface")]
    public class TinVolumeSurface : TinSurfaceStatic
    {
        internal unsafe ModelerGeometryInterop.CivilTinVolumeSurfaceImp* GetImpObj()
        {
            System.IntPtr ptr = base.UnmanagedObject;
            return (ModelerGeometryInterop.CivilTinVolumeSurfaceImp*)Module1.yci((OdRxObject*)ptr.ToPointer(), true);
        }

        internal TinVolumeSurface(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Builds a new VolumeSurfaceProperties on every read, with nothing cached. That object
        /// queries this surface only when one of its properties is read, so its values reflect the
        /// surface at that moment.
        /// </summary>
        public VolumeSurfaceProperties VolumeProperties
        {
            get
            {
                return new VolumeSurfaceProperties(this);
            }
        }

        /// <summary>
        /// The native type code is cast numerically to TinVolumeSurfaceType, so the two enums must
        /// share values.
        /// </summary>
        public unsafe TinVolumeSurfaceType Type
        {
            get
            {
                TinVolumeSurfaceType rt = (TinVolumeSurfaceType)ModelerGeometryInterop.TinVolumeSurfaceInterop.GetType((ModelerGeometryInterop.CyvivikCvDbVolumeSurface*)GetImpObj());
                GC.KeepAlive(this);
                return rt;
            }
        }
    }
}
