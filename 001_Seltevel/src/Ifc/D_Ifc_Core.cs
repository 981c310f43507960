/*
 * Wraps objects of the native Ice.IfcApi layer (entities, GUIDs, bit strings, strings, and vector
 * and selector descriptors) in sealed managed classes built on DisposableWrapper. Every class
 * turns the base UnmanagedObject IntPtr into a typed native pointer through its own GetImpObj,
 * hands that pointer to a Module1 routine, and calls GC.KeepAlive(this) after the call. The
 * garbage collector therefore cannot reclaim the wrapper while its pointer is in use. The owning
 * classes are built only through internal static Create… factories that take a pointer and an
 * autoDelete flag. They free native memory in DeleteUnmanagedObject, while the two descriptor
 * classes free nothing. Native text comes back as sbyte pointers and is copied at once into
 * managed strings.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

using IfcEntityId = System.Int32;

namespace Seltevel.Ifc
{
    using Ice.IfcApi; using Seltevel.Ifc;

    /// <summary>
    /// Managed handle to a native vector descriptor. It exposes only shared static instances and a
    /// typed pointer for other wrappers in the assembly, and it never frees the native descriptor
    /// it points at.
    /// </summary>
    public sealed class IfcVectorDesc : DisposableWrapper
    {
        /// <summary>
        /// Static readonly fields can be set only during type initialization. Every reference to
        /// one of them in the program therefore sees the same instance, and no code can swap it out
        /// later.
        /// </summary>
        public static readonly IfcVectorDesc Array_1_2_IfcLengthMeasure;
        public static readonly IfcVectorDesc Array_1_2_double;
        public static readonly IfcVectorDesc List_0_IfcInteger;
        public static readonly IfcVectorDesc List_0_int;
        public static readonly IfcVectorDesc List_1_2_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_1_2_IfcPcurve;
        public static readonly IfcVectorDesc List_1_3_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_1_8_IfcSoundValue;
        public static readonly IfcVectorDesc List_1_IfcActorRole;
        public static readonly IfcVectorDesc List_1_IfcAddress;
        public static readonly IfcVectorDesc List_1_IfcAlignment2DHorizontalSegment;
        public static readonly IfcVectorDesc List_1_IfcAlignment2DVerticalSegment;
        public static readonly IfcVectorDesc List_1_IfcAppliedValue;
        public static readonly IfcVectorDesc List_1_IfcBendingParameterSelect;
        public static readonly IfcVectorDesc List_1_IfcBinary;
        public static readonly IfcVectorDesc List_1_IfcCompositeCurveSegment;
        public static readonly IfcVectorDesc List_1_IfcConstraint;
        public static readonly IfcVectorDesc List_1_IfcCostValue;
        public static readonly IfcVectorDesc List_1_IfcCurveStyleFontPattern;
        public static readonly IfcVectorDesc List_1_IfcDateTimeSelect;
        public static readonly IfcVectorDesc List_1_IfcDistanceExpression;
        public static readonly IfcVectorDesc List_1_IfcGridAxis;
        public static readonly IfcVectorDesc List_1_IfcIdentifier;
        public static readonly IfcVectorDesc List_1_IfcIndexedPolygonalFace;
        public static readonly IfcVectorDesc List_1_IfcInteger;
        public static readonly IfcVectorDesc List_1_IfcIrregularTimeSeriesValue;
        public static readonly IfcVectorDesc List_1_IfcLabel;
        public static readonly IfcVectorDesc List_1_IfcLightDistributionData;
        public static readonly IfcVectorDesc List_1_IfcLuminousIntensityDistributionMeasure;
        public static readonly IfcVectorDesc List_1_IfcMaterial;
        public static readonly IfcVectorDesc List_1_IfcMaterialLayer;
        public static readonly IfcVectorDesc List_1_IfcMaterialProfile;
        public static readonly IfcVectorDesc List_1_IfcNonNegativeLengthMeasure;
        public static readonly IfcVectorDesc List_1_IfcObjectDefinition;
        public static readonly IfcVectorDesc List_1_IfcOrientedEdge;
        public static readonly IfcVectorDesc List_1_IfcPhysicalQuantity;
        public static readonly IfcVectorDesc List_1_IfcPlaneAngleMeasure;
        public static readonly IfcVectorDesc List_1_IfcPointByDistanceExpression;
        public static readonly IfcVectorDesc List_1_IfcPositiveInteger;
        public static readonly IfcVectorDesc List_1_IfcReal;
        public static readonly IfcVectorDesc List_1_IfcRelAssignsToProjectOrder;
        public static readonly IfcVectorDesc List_1_IfcRepresentation;
        public static readonly IfcVectorDesc List_1_IfcRepresentationMap;
        public static readonly IfcVectorDesc List_1_IfcSectionReinforcementProperties;
        public static readonly IfcVectorDesc List_1_IfcSegment;
        public static readonly IfcVectorDesc List_1_IfcSegmentIndexSelect;
        public static readonly IfcVectorDesc List_1_IfcShapeModel;
        public static readonly IfcVectorDesc List_1_IfcSimpleValue;
        public static readonly IfcVectorDesc List_1_IfcStructuralLoad;
        public static readonly IfcVectorDesc List_1_IfcStructuralLoadOrResult;
        public static readonly IfcVectorDesc List_1_IfcSurfaceTexture;
        public static readonly IfcVectorDesc List_1_IfcTableColumn;
        public static readonly IfcVectorDesc List_1_IfcTableRow;
        public static readonly IfcVectorDesc List_1_IfcText;
        public static readonly IfcVectorDesc List_1_IfcTextFontName;
        public static readonly IfcVectorDesc List_1_IfcTimePeriod;
        public static readonly IfcVectorDesc List_1_IfcTimeSeriesValue;
        public static readonly IfcVectorDesc List_1_IfcURIReference;
        public static readonly IfcVectorDesc List_1_IfcValue;
        public static readonly IfcVectorDesc List_1_List_1_2_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_1_List_2_2_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_1_List_2_2_IfcParameterValue;
        public static readonly IfcVectorDesc List_1_List_3_3_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_1_List_3_3_IfcNormalisedRatioMeasure;
        public static readonly IfcVectorDesc List_1_List_3_3_IfcParameterValue;
        public static readonly IfcVectorDesc List_1_List_3_3_IfcPositiveInteger;
        public static readonly IfcVectorDesc List_1_List_3_IfcPositiveInteger;
        public static readonly IfcVectorDesc List_1_unsigned_int;
        public static readonly IfcVectorDesc List_2_2_IfcGridAxis;
        public static readonly IfcVectorDesc List_2_2_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_2_2_IfcParameterValue;
        public static readonly IfcVectorDesc List_2_2_IfcVector;
        public static readonly IfcVectorDesc List_2_3_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_2_3_IfcReal;
        public static readonly IfcVectorDesc List_2_3_double;
        public static readonly IfcVectorDesc List_2_IfcAxis2Placement3D;
        public static readonly IfcVectorDesc List_2_IfcAxis2PlacementLinear;
        public static readonly IfcVectorDesc List_2_IfcCartesianPoint;
        public static readonly IfcVectorDesc List_2_IfcDistanceExpression;
        public static readonly IfcVectorDesc List_2_IfcInteger;
        public static readonly IfcVectorDesc List_2_IfcLabel;
        public static readonly IfcVectorDesc List_2_IfcParameterValue;
        public static readonly IfcVectorDesc List_2_IfcPositiveInteger;
        public static readonly IfcVectorDesc List_2_IfcPositiveLengthMeasure;
        public static readonly IfcVectorDesc List_2_IfcProfileDef;
        public static readonly IfcVectorDesc List_2_IfcReal;
        public static readonly IfcVectorDesc List_2_IfcStructuralLoad;
        public static readonly IfcVectorDesc List_2_List_2_IfcCartesianPoint;
        public static readonly IfcVectorDesc List_2_List_2_IfcReal;
        public static readonly IfcVectorDesc List_2_double;
        public static readonly IfcVectorDesc List_3_3_IfcLengthMeasure;
        public static readonly IfcVectorDesc List_3_3_IfcNormalisedRatioMeasure;
        public static readonly IfcVectorDesc List_3_3_IfcParameterValue;
        public static readonly IfcVectorDesc List_3_3_IfcPositiveInteger;
        public static readonly IfcVectorDesc List_3_3_IfcRatioMeasure;
        public static readonly IfcVectorDesc List_3_4_int;
        public static readonly IfcVectorDesc List_3_IfcCartesianPoint;
        public static readonly IfcVectorDesc List_3_IfcPositiveInteger;
        public static readonly IfcVectorDesc List_3_IfcTextureVertex;
        public static readonly IfcVectorDesc Set_0_IfcCurve;
        public static readonly IfcVectorDesc Set_0_IfcPresentationStyle;
        public static readonly IfcVectorDesc Set_0_IfcPresentationStyleSelect;
        public static readonly IfcVectorDesc Set_1_2_IfcTrimmingSelect;
        public static readonly IfcVectorDesc Set_1_5_IfcSurfaceStyleElementSelect;
        public static readonly IfcVectorDesc Set_1_IfcActorSelect;
        public static readonly IfcVectorDesc Set_1_IfcAppliedValue;
        public static readonly IfcVectorDesc Set_1_IfcApproval;
        public static readonly IfcVectorDesc Set_1_IfcBoundaryCurve;
        public static readonly IfcVectorDesc Set_1_IfcClassificationItem;
        public static readonly IfcVectorDesc Set_1_IfcClassificationNotationFacet;
        public static readonly IfcVectorDesc Set_1_IfcClassificationNotationSelect;
        public static readonly IfcVectorDesc Set_1_IfcClassificationSelect;
        public static readonly IfcVectorDesc Set_1_IfcClosedShell;
        public static readonly IfcVectorDesc Set_1_IfcConnectedFaceSet;
        public static readonly IfcVectorDesc Set_1_IfcConstraint;
        public static readonly IfcVectorDesc Set_1_IfcCovering;
        public static readonly IfcVectorDesc Set_1_IfcCurve;
        public static readonly IfcVectorDesc Set_1_IfcDayInMonthNumber;
        public static readonly IfcVectorDesc Set_1_IfcDayInWeekNumber;
        public static readonly IfcVectorDesc Set_1_IfcDefinitionSelect;
        public static readonly IfcVectorDesc Set_1_IfcDerivedUnitElement;
        public static readonly IfcVectorDesc Set_1_IfcDistributionControlElement;
        public static readonly IfcVectorDesc Set_1_IfcDocumentInformation;
        public static readonly IfcVectorDesc Set_1_IfcDocumentReference;
        public static readonly IfcVectorDesc Set_1_IfcDocumentSelect;
        public static readonly IfcVectorDesc Set_1_IfcDraughtingCalloutElement;
        public static readonly IfcVectorDesc Set_1_IfcElement;
        public static readonly IfcVectorDesc Set_1_IfcFace;
        public static readonly IfcVectorDesc Set_1_IfcFaceBound;
        public static readonly IfcVectorDesc Set_1_IfcFillAreaStyleTileShapeSelect;
        public static readonly IfcVectorDesc Set_1_IfcFillStyleSelect;
        public static readonly IfcVectorDesc Set_1_IfcGeometricSetSelect;
        public static readonly IfcVectorDesc Set_1_IfcLayeredItem;
        public static readonly IfcVectorDesc Set_1_IfcLibraryReference;
        public static readonly IfcVectorDesc Set_1_IfcMaterial;
        public static readonly IfcVectorDesc Set_1_IfcMaterialConstituent;
        public static readonly IfcVectorDesc Set_1_IfcMonthInYearNumber;
        public static readonly IfcVectorDesc Set_1_IfcObject;
        public static readonly IfcVectorDesc Set_1_IfcObjectDefinition;
        public static readonly IfcVectorDesc Set_1_IfcOrganization;
        public static readonly IfcVectorDesc Set_1_IfcPerson;
        public static readonly IfcVectorDesc Set_1_IfcPhysicalQuantity;
        public static readonly IfcVectorDesc Set_1_IfcPresentationStyle;
        public static readonly IfcVectorDesc Set_1_IfcPresentationStyleAssignment;
        public static readonly IfcVectorDesc Set_1_IfcPresentationStyleSelect;
        public static readonly IfcVectorDesc Set_1_IfcProduct;
        public static readonly IfcVectorDesc Set_1_IfcProperty;
        public static readonly IfcVectorDesc Set_1_IfcPropertySetDefinition;
        public static readonly IfcVectorDesc Set_1_IfcPropertyTemplate;
        public static readonly IfcVectorDesc Set_1_IfcReinforcementBarProperties;
        public static readonly IfcVectorDesc Set_1_IfcRelaxation;
        public static readonly IfcVectorDesc Set_1_IfcRepresentationContext;
        public static readonly IfcVectorDesc Set_1_IfcRepresentationItem;
        public static readonly IfcVectorDesc Set_1_IfcResourceObjectSelect;
        public static readonly IfcVectorDesc Set_1_IfcRoot;
        public static readonly IfcVectorDesc Set_1_IfcShell;
        public static readonly IfcVectorDesc Set_1_IfcSpatialElement;
        public static readonly IfcVectorDesc Set_1_IfcSpatialReferenceSelect;
        public static readonly IfcVectorDesc Set_1_IfcSpatialStructureElement;
        public static readonly IfcVectorDesc Set_1_IfcStructuralLoadGroup;
        public static readonly IfcVectorDesc Set_1_IfcStructuralResultGroup;
        public static readonly IfcVectorDesc Set_1_IfcStyleAssignmentSelect;
        public static readonly IfcVectorDesc Set_1_IfcStyledItem;
        public static readonly IfcVectorDesc Set_1_IfcSurfaceFeature;
        public static readonly IfcVectorDesc Set_1_IfcTextureCoordinateIndices;
        public static readonly IfcVectorDesc Set_1_IfcUnit;
        public static readonly IfcVectorDesc Set_1_IfcVertexBasedTextureMap;
        public static readonly IfcVectorDesc Set_1_IfcWorkTime;
        public static readonly IfcVectorDesc Set_2_IfcProfileDef;

        /// <summary>
        /// Empty, so disposing a descriptor wrapper releases nothing on the native side. The native
        /// descriptor's lifetime is not tied to any of these wrapper objects.
        /// </summary>
        protected sealed override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Reinterprets the stored IntPtr as a typed native pointer with no validity or null check.
        /// A wrapper around IntPtr.Zero yields a null pointer here. The KeepAlive inside covers
        /// only this read, so callers still need their own KeepAlive after the native call that
        /// uses the pointer.
        /// </summary>
        internal unsafe Ice.IfcApi.VectorDesc* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.VectorDesc* addr = (Ice.IfcApi.VectorDesc*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }
    }

    /// <summary>
    /// Managed handle to a native selector descriptor. Like IfcVectorDesc, it offers shared static
    /// instances and never frees native memory, and it can also report the descriptor's name.
    /// </summary>
    public sealed class IfcSelectorDesc : DisposableWrapper
    {
        /// <summary>
        /// Shared, static readonly descriptor instances that stay fixed after type initialization,
        /// so every caller reading the same field gets the same object.
        /// </summary>
        public static readonly IfcSelectorDesc IfcActorSelect;
        public static readonly IfcSelectorDesc IfcAppliedValueSelect;
        public static readonly IfcSelectorDesc IfcAxis2Placement;
        public static readonly IfcSelectorDesc IfcBendingParameterSelect;
        public static readonly IfcSelectorDesc IfcBooleanOperand;
        public static readonly IfcSelectorDesc IfcCharacterStyleSelect;
        public static readonly IfcSelectorDesc IfcClassificationNotationSelect;
        public static readonly IfcSelectorDesc IfcClassificationReferenceSelect;
        public static readonly IfcSelectorDesc IfcClassificationSelect;
        public static readonly IfcSelectorDesc IfcColour;
        public static readonly IfcSelectorDesc IfcColourOrFactor;
        public static readonly IfcSelectorDesc IfcConditionCriterionSelect;
        public static readonly IfcSelectorDesc IfcCoordinateReferenceSystemSelect;
        public static readonly IfcSelectorDesc IfcCsgSelect;
        public static readonly IfcSelectorDesc IfcCurveFontOrScaledCurveFontSelect;
        public static readonly IfcSelectorDesc IfcCurveMeasureSelect;
        public static readonly IfcSelectorDesc IfcCurveOnSurface;
        public static readonly IfcSelectorDesc IfcCurveOrEdgeCurve;
        public static readonly IfcSelectorDesc IfcCurveStyleFontSelect;
        public static readonly IfcSelectorDesc IfcDateTimeSelect;
        public static readonly IfcSelectorDesc IfcDefinedSymbolSelect;
        public static readonly IfcSelectorDesc IfcDefinitionSelect;
        public static readonly IfcSelectorDesc IfcDerivedMeasureValue;
        public static readonly IfcSelectorDesc IfcDocumentSelect;
        public static readonly IfcSelectorDesc IfcDraughtingCalloutElement;
        public static readonly IfcSelectorDesc IfcFillAreaStyleTileShapeSelect;
        public static readonly IfcSelectorDesc IfcFillStyleSelect;
        public static readonly IfcSelectorDesc IfcGeometricSetSelect;
        public static readonly IfcSelectorDesc IfcGridPlacementDirectionSelect;
        public static readonly IfcSelectorDesc IfcHatchLineDistanceSelect;
        public static readonly IfcSelectorDesc IfcInterferenceSelect;
        public static readonly IfcSelectorDesc IfcLayeredItem;
        public static readonly IfcSelectorDesc IfcLibrarySelect;
        public static readonly IfcSelectorDesc IfcLightDistributionDataSourceSelect;
        public static readonly IfcSelectorDesc IfcMaterialSelect;
        public static readonly IfcSelectorDesc IfcMeasureValue;
        public static readonly IfcSelectorDesc IfcMetricValueSelect;
        public static readonly IfcSelectorDesc IfcModulusOfRotationalSubgradeReactionSelect;
        public static readonly IfcSelectorDesc IfcModulusOfSubgradeReactionSelect;
        public static readonly IfcSelectorDesc IfcModulusOfTranslationalSubgradeReactionSelect;
        public static readonly IfcSelectorDesc IfcObjectReferenceSelect;
        public static readonly IfcSelectorDesc IfcOrientationSelect;
        public static readonly IfcSelectorDesc IfcPointOrVertexPoint;
        public static readonly IfcSelectorDesc IfcPresentationStyleSelect;
        public static readonly IfcSelectorDesc IfcProcessSelect;
        public static readonly IfcSelectorDesc IfcProductRepresentationSelect;
        public static readonly IfcSelectorDesc IfcProductSelect;
        public static readonly IfcSelectorDesc IfcPropertySetDefinitionSelect;
        public static readonly IfcSelectorDesc IfcResourceObjectSelect;
        public static readonly IfcSelectorDesc IfcResourceSelect;
        public static readonly IfcSelectorDesc IfcRotationalStiffnessSelect;
        public static readonly IfcSelectorDesc IfcSegmentIndexSelect;
        public static readonly IfcSelectorDesc IfcShell;
        public static readonly IfcSelectorDesc IfcSimpleValue;
        public static readonly IfcSelectorDesc IfcSizeSelect;
        public static readonly IfcSelectorDesc IfcSolidOrShell;
        public static readonly IfcSelectorDesc IfcSpaceBoundarySelect;
        public static readonly IfcSelectorDesc IfcSpatialReferenceSelect;
        public static readonly IfcSelectorDesc IfcSpecularHighlightSelect;
        public static readonly IfcSelectorDesc IfcStructuralActivityAssignmentSelect;
        public static readonly IfcSelectorDesc IfcStyleAssignmentSelect;
        public static readonly IfcSelectorDesc IfcSurfaceOrFaceSurface;
        public static readonly IfcSelectorDesc IfcSurfaceStyleElementSelect;
        public static readonly IfcSelectorDesc IfcSymbolStyleSelect;
        public static readonly IfcSelectorDesc IfcTextFontSelect;
        public static readonly IfcSelectorDesc IfcTextStyleSelect;
        public static readonly IfcSelectorDesc IfcTimeOrRatioSelect;
        public static readonly IfcSelectorDesc IfcTranslationalStiffnessSelect;
        public static readonly IfcSelectorDesc IfcTrimmingSelect;
        public static readonly IfcSelectorDesc IfcUnit;
        public static readonly IfcSelectorDesc IfcValue;
        public static readonly IfcSelectorDesc IfcVectorOrDirection;
        public static readonly IfcSelectorDesc IfcWarpingStiffnessSelect;

        /// <summary>
        /// Empty on purpose of ownership: selector descriptors are not released through this
        /// wrapper, so Dispose has no native effect.
        /// </summary>
        protected sealed override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Same unchecked cast as in IfcVectorDesc: a zero UnmanagedObject comes back as a null
        /// pointer, and callers must keep the wrapper alive past their own native call.
        /// </summary>
        internal unsafe Ice.IfcApi.SelectorDesc* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.SelectorDesc* addr = (Ice.IfcApi.SelectorDesc*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }

        /// <summary>
        /// Read through Module1 on every access; nothing is cached in the wrapper, so each read
        /// allocates a new managed string.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                sbyte* buf = Module1.zig(GetImpObj());
                GC.KeepAlive(this);
                // new string(sbyte*) copies bytes up to the terminating zero into a managed
                // string. The returned value stays usable after the native buffer changes or goes
                // away.
                return new string(buf);
            }
        }
    }

    /// <summary>
    /// Wrapper around a native entity that can own it, depending on the autoDelete flag given to
    /// the base. It exposes the entity's numeric ID, a null test, its type descriptor and a kind
    /// test against another descriptor.
    /// </summary>
    public sealed class IfcEntity : DisposableWrapper
    {
        /// <summary>
        /// Teardown calls Module1.zkv on the entity first, then hands the same pointer to
        /// Module1.delete with a size argument of 8. The null check means a wrapper holding
        /// IntPtr.Zero makes neither native call. KeepAlive at the end keeps this object reachable
        /// until both calls have returned.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Ice.IfcApi.Entity* ptr = GetImpObj();
            if (ptr != null)
            {
                Module1.zkv(ptr);
                Module1.delete(ptr, 8ul);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// private protected on a sealed class limits construction to this class itself, so all
        /// other code must go through CreateIfcEntity. autoDelete is passed to the
        /// DisposableWrapper base unchanged.
        /// </summary>
        private protected IfcEntity(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Typed view of the stored pointer, unchecked; it returns null for a wrapper built around
        /// IntPtr.Zero.
        /// </summary>
        internal unsafe Ice.IfcApi.Entity* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.Entity* addr = (Ice.IfcApi.Entity*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }

        /// <summary>
        /// Builds a new wrapper on every call, even for a pointer already wrapped elsewhere. Pass
        /// autodelete true only for a pointer that no other wrapper is set to release, or two
        /// wrappers would both run DeleteUnmanagedObject on it.
        /// </summary>
        internal static IfcEntity CreateIfcEntity(IntPtr unmanagedPointer, bool autodelete)
        {
            return new IfcEntity(unmanagedPointer, autodelete);
        }

        /// <summary>
        /// Fetched from the native entity on every read, so it reflects the current native state
        /// rather than a value captured when the wrapper was made.
        /// </summary>
        public unsafe IfcEntityId IfcId
        {
            get
            {
                IfcEntityId __ret = Module1.zkt(GetImpObj());
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Answered by the native entity through Module1. This is a different test from whether the
        /// wrapper's own pointer is zero, which GetImpObj passes on unchecked.
        /// </summary>
        public unsafe bool IsNull
        {
            get
            {
                bool __ret = Module1.zks(GetImpObj());
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// A null native descriptor becomes a managed null, so callers must check the result before
        /// use. Otherwise each read wraps the pointer in a new IfcEntityDesc, so two reads give
        /// distinct objects that refer to the same native descriptor.
        /// </summary>
        public unsafe IfcEntityDesc IsA
        {
            get
            {
                Ice.IfcApi.EntityDesc* __ret = Module1.zkr(GetImpObj());
                if (__ret == null)
                {
                    GC.KeepAlive(this); return null;
                }
                return new IfcEntityDesc(__ret);
            }
        }

        /// <summary>
        /// desc is dereferenced through desc.GetImpObj() with no null check, so a null argument
        /// fails in managed code before any native call. The answer comes from Module1.zko
        /// comparing this entity's pointer with the descriptor's pointer.
        /// </summary>
        public unsafe bool IsKindOf(IfcEntityDesc desc)
        {
            bool __ret = Module1.zko(GetImpObj(), desc.GetImpObj());
            GC.KeepAlive(this); return __ret;
        }
    }

    /// <summary>
    /// Owning wrapper around a native GUID. It can create a new one, render it as base64 or as
    /// text, and compare two GUIDs by native value rather than by wrapper identity.
    /// </summary>
    public sealed class IfcGuid : DisposableWrapper
    {
        /// <summary>
        /// Same teardown order as IfcEntity: first a type-specific Module1 call (zkl), then
        /// Module1.delete with size 8, and both are skipped when the pointer is null.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Ice.IfcApi.Guid* ptr = GetImpObj();
            if (ptr != null)
            {
                Module1.zkl(ptr);
                Module1.delete(ptr, 8ul);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reachable only inside this sealed class; outside code uses Create or CreateIfcGuid.
        /// </summary>
        private protected IfcGuid(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe Ice.IfcApi.Guid* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.Guid* addr = (Ice.IfcApi.Guid*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }

        /// <summary>
        /// Each call yields a new wrapper, and with autodelete true that wrapper releases the
        /// pointer when it is torn down.
        /// </summary>
        internal static IfcGuid CreateIfcGuid(IntPtr unmanagedPointer, bool autodelete)
        {
            return new IfcGuid(unmanagedPointer, autodelete);
        }

        public static unsafe IfcGuid Create()
        {
            Ice.IfcApi.Guid* mem = (Ice.IfcApi.Guid*)Module1.@new(8ul);
            Ice.IfcApi.Guid* guid = null;
            if (mem != null)
            {
                // The try covers only the zkj step. If it throws, the raw block from @new has no
                // wrapper yet, so the catch below is the only place that can release it.
                try
                {
                    guid = Module1.zkj(mem);
                }
                catch
                {
                    // Returns the block to Module1.delete with the same size of 8 it was requested
                    // with. The bare throw that follows rethrows the original exception with its
                    // stack trace intact.
                    Module1.delete(mem, 8ul);
                    throw;
                }
            }
            IntPtr ptr = new IntPtr(guid);
            return CreateIfcGuid(ptr, true);
        }

        /// <summary>
        /// The native text is copied into a new managed string before KeepAlive, so the result does
        /// not depend on the native buffer afterwards.
        /// </summary>
        public unsafe string GetBase64()
        {
            string __ret = new string(Module1.zkg(GetImpObj()));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same copy pattern as GetBase64 but through Module1.zkf, giving the GUID's text form as a
        /// managed string.
        /// </summary>
        public unsafe string GetText()
        {
            string __ret = new string(Module1.zkf(GetImpObj()));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Null cases are settled in managed code with `is null`, which does not re-enter this
        /// operator. Both null gives true; exactly one null gives false. Only when both are
        /// non-null does Module1.zke compare the two native GUIDs, so two separate wrappers for
        /// equal GUIDs compare equal.
        /// </summary>
        public static unsafe bool operator ==(IfcGuid a, IfcGuid b)
        {
            if (a is null) return b is null;
            if (b is null) return false;
            return Module1.zke(a.GetImpObj(), b.GetImpObj());
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators always give opposite answers for the
        /// same pair, including the null cases.
        /// </summary>
        public static bool operator !=(IfcGuid a, IfcGuid b)
        {
            return !(a == b);
        }
    }

    /// <summary>
    /// Owning wrapper around a native bit string. It offers per-bit reads, resizing, clearing, an
    /// emptiness test, a bit count and an encoded string form.
    /// </summary>
    public sealed class IfcBinary : DisposableWrapper
    {
        /// <summary>
        /// Teardown first calls Module1.zkd, then Module1.delete with size 8; a null pointer skips
        /// both calls.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Ice.IfcApi.Binary* ptr = GetImpObj();
            if (ptr != null)
            {
                Module1.zkd(ptr);
                Module1.delete(ptr, 8ul);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reachable only inside this sealed class; instances come from CreateIfcBinary.
        /// </summary>
        private protected IfcBinary(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe Ice.IfcApi.Binary* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.Binary* addr = (Ice.IfcApi.Binary*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }

        /// <summary>
        /// Makes a new wrapper per call; pass autodelete true only when no other wrapper will
        /// release the same pointer.
        /// </summary>
        internal static IfcBinary CreateIfcBinary(IntPtr unmanagedPointer, bool autodelete)
        {
            return new IfcBinary(unmanagedPointer, autodelete);
        }

        /// <summary>
        /// Copies the native encoded form into a managed string so it outlives the native buffer.
        /// </summary>
        public unsafe string GetEncodedString()
        {
            string __ret = new string(Module1.zkb(GetImpObj()));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// The index goes to native code unchanged as a uint, with no managed bounds check. Compare
        /// it with NumBits before calling.
        /// </summary>
        public unsafe bool GetBit(uint i)
        {
            bool __ret = Module1.zjz(GetImpObj(), i);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// nBits is a count of bits, the same unit that NumBits reports.
        /// </summary>
        public unsafe void Resize(uint nBits)
        {
            Module1.zjy(GetImpObj(), nBits);
        }

        /// <summary>
        /// Delegates to Module1.zjx on the native bit string. Whether a later IsEmpty or NumBits
        /// reflects the change is decided entirely on the native side.
        /// </summary>
        public unsafe void Clear()
        {
            Module1.zjx(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Property here, while IfcString exposes IsEmpty as a method, so call sites differ between
        /// the two classes.
        /// </summary>
        public unsafe bool IsEmpty
        {
            get
            {
                bool __ret = Module1.zjw(GetImpObj());
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// The explicit (uint) cast converts whatever type zjv returns. In an unchecked context, an
        /// out-of-range value wraps to a large uint instead of throwing.
        /// </summary>
        public unsafe uint NumBits
        {
            get
            {
                uint __ret = (uint)Module1.zjv(GetImpObj());
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }

    /// <summary>
    /// Owning wrapper around a native string. It can test for emptiness, empty the string in place,
    /// and copy its contents out as a managed string.
    /// </summary>
    public sealed class IfcString : DisposableWrapper
    {
        /// <summary>
        /// Teardown first calls Module1.zll, then Module1.delete with size 8; a wrapper around
        /// IntPtr.Zero makes neither call.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Ice.IfcApi.String* ptr = GetImpObj();
            if (ptr != null)
            {
                Module1.zll(ptr);
                Module1.delete(ptr, 8ul);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Only this sealed class can call it; other code obtains instances through
        /// CreateIfcString.
        /// </summary>
        private protected IfcString(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe Ice.IfcApi.String* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.String* addr = (Ice.IfcApi.String*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }

        /// <summary>
        /// A new wrapper per call; ownership follows autodelete, so avoid two owning wrappers over
        /// one pointer.
        /// </summary>
        internal static IfcString CreateIfcString(IntPtr unmanagedPointer, bool autodelete)
        {
            return new IfcString(unmanagedPointer, autodelete);
        }

        /// <summary>
        /// Method form of the emptiness test; the answer comes from the native string on every
        /// call.
        /// </summary>
        public unsafe bool IsEmpty()
        {
            bool __ret = Module1.zjm(GetImpObj());
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Changes the native string in place. Managed strings already returned by GetString are
        /// separate copies and keep their old contents.
        /// </summary>
        public unsafe void SetEmpty()
        {
            Module1.zjl(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Copies the native characters into a new managed string on each call, so the result is a
        /// snapshot unaffected by a later SetEmpty.
        /// </summary>
        public unsafe string GetString()
        {
            string __ret = new string(Module1.zjk(GetImpObj()));
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
