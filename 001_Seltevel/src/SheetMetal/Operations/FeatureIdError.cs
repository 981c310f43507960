/*
 * Wraps one native error record for a feature. Read-only properties return the feature's ObjectId,
 * a raw integer code, the kind as ValidationErrorId and the message text, each read from the
 * native object on every access. Instances are created only inside this assembly from an existing
 * pointer, which the wrapper then owns and frees on deletion.
 */
namespace Seltevel.SheetMetal.Operations
{
    using System;
    using Teigha.Runtime;
    using Teigha.DatabaseServices;

    public class FeatureIdError : DisposableWrapper
    {
        /// <summary>
        /// Values run from Unknown = 0 upward in declaration order, so DuplicateFeature is 6 and
        /// WrongRadiusBend is 50. ErrorId casts the native value to this enum by number.
        /// </summary>
        public enum ValidationErrorId
        {
            Unknown,
            AdjacentToWrongFlange,
            BadAdjacencyBend,
            BadAlignedJunction,
            BadTopologyBend,
            BadTopologyJunction,
            DuplicateFeature,
            FeatureClash,
            FlangeBelongsToSeveralBodies,
            FlangeConnectionIsNotPossible,
            FlangeHasIncorrectThickness,
            FlangeThicknessCalculationFailed,
            HardEdgeInWrongBend,
            HasAdjacentCoincidentGeometry,
            HemGapIncorrect,
            HemLengthIncorrect,
            HemRadiusIncorrect,
            IncompleteFeature,
            IncorrectJunctionGap,
            InsufficientFeature,
            InternallyDuplicateFeature,
            InvalidFeature,
            InvalidMiterNotchFaces,
            InvalidMiterSplitGap,
            InvalidRibPath,
            InvalidRibProfileRadius,
            InvalidRibRoundRadius,
            InvalidThickness,
            InvalidUnderlyingFlange,
            NonCoaxialBend,
            NonCoplanarFlange,
            NonCoplanarJunction,
            NonCylindricalBend,
            NonOrthoThickness,
            NonParallelFlange,
            NonPlanarFlange,
            NonTangentAdjacentBend,
            NotMatchSurfaceBend,
            NotOrthoExternalBendRelief,
            NotOrthoFlangeBendRelief,
            NotTangentialConnection,
            RibHasDifferentRoundRadius,
            SeparatedFlange,
            SeparatedJunction,
            SeparatedLoftedBend,
            TabIncorrectLengthOfSlot,
            TabInvalidNumberOfSlots,
            WrongDistanceBendRelief,
            WrongFeatureGeometry,
            WrongFormFeatureTransf,
            WrongRadiusBend
        }

        public unsafe ObjectId FeatureId
        {
            get
            {
                // The native id result goes through Module1.ykg into a new ObjectId. Nothing is
                // cached, so each read calls native code again.
                ObjectId result = new ObjectId(new IntPtr((void*)Module1.ykg(Module1.adoj((CyvivikFeatureIdError*)GetImpObj()))));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int ErrorCode
        {
            get
            {
                // ErrorCode is a plain int separate from ErrorId, and this wrapper does not
                // translate between them.
                int result = Module1.adoi((CyvivikFeatureIdError*)GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe ValidationErrorId ErrorId
        {
            get
            {
                CyvivikFeatureIdError.EValidationErrorId result = Module1.adoh((CyvivikFeatureIdError*)GetImpObj());
                GC.KeepAlive(this);
                return (ValidationErrorId)result;
            }
        }

        public unsafe string ErrorMessage
        {
            get
            {
                // new string(char*) copies the characters up to the first null into a managed
                // string, so the result stays valid after the native object is freed.
                string result = new string(Module1.adog((CyvivikFeatureIdError*)GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Runs Module1.adol on the native object and frees it as a 24-byte block. A null pointer
        /// skips both steps.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikFeatureIdErrorImp* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.adol((CyvivikFeatureIdError*)impObj);
                Module1.delete((void*)impObj, 24UL);
            }
            GC.KeepAlive(this);
        }

        internal unsafe CyvivikFeatureIdErrorImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* value = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (CyvivikFeatureIdErrorImp*)value;
        }

        /// <summary>
        /// autodelete is true, so this wrapper takes ownership of the pointer it is given.
        /// </summary>
        internal FeatureIdError(IntPtr unmanagedPointer) : base(unmanagedPointer, true)
        {
        }
    }
}
