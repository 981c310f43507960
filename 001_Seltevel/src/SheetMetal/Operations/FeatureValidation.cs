/*
 * Owns and configures a native validation object. The constructor allocates and constructs a
 * 16-byte block owned by the wrapper. ErrorBehaviourMode reads and writes the error mode, and
 * Solids hands over a set of solid ids. Nested enums list the checks per feature kind. IsNull
 * queries the native object through Module1.adoq, and DeleteUnmanagedObject frees the block.
 */
namespace Seltevel.SheetMetal.Operations
{
    using System;
    using System.Runtime.InteropServices;
    using Teigha.Runtime;
    using Teigha.DatabaseServices;

    public class FeatureValidation : DisposableWrapper
    {
        /// <summary>
        /// The 16 passed to Module1.@new matches the size DeleteUnmanagedObject frees.
        /// </summary>
        public unsafe FeatureValidation()
            : base((IntPtr)Module1.ConstructFeatureValidation((CyvivikFeatureValidationImp*)Module1.@new(16ul)), true)
        {
        }

        /// <summary>
        /// StopOnFirstError is 0 and ContinueOnError is 1. ErrorBehaviourMode converts to and from
        /// the native enum by number.
        /// </summary>
        public enum ErrorMode
        {
            StopOnFirstError,
            ContinueOnError
        }

        /// <summary>
        /// Like every check enum here, values start at 1, with DuplicateFeature, InvalidFeature and
        /// InsufficientFeature as 1 to 3, then run in sequence, so NonTangentAdjacentBend is 13.
        /// They are plain values, not bit flags, and no member is 0, so a default value matches no
        /// named check.
        /// </summary>
        public enum BendFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            NonCylindrical,
            NotTangentToAdjacentFeature,
            NotPerpendicularToThicknessFace,
            AdjacentToWrongFlange,
            NotMatchedBendFaces,
            WrongBendRadius,
            BadAdjacency,
            IncompleteFeature,
            BadTopology,
            NonTangentAdjacentBend
        }

        /// <summary>
        /// Eleven checks, ending with IncompleteFeature = 11.
        /// </summary>
        public enum FlangeFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            WrongFeatureGeometry,
            IncorrectThickness,
            NotPerpendicularToThicknessFace,
            FeatureBelongsToSeveralBodies,
            SeparatedFlange,
            FacesNotCoplanar,
            FacesNotAntiparallel,
            IncompleteFeature
        }

        public enum FormFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            InvalidUnderlyingFlange,
            WrongFormFeatureTransf
        }

        public enum HoleFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            InvalidUnderlyingFlange
        }

        public enum JunctionFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            PartsAreNotCoplanar,
            NotAdjacentToFlanges,
            NotCoincidentToRelief,
            SeparatedJunction,
            IncorrectGap
        }

        public enum LoftedBendFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            SeparatedLoftedBend,
            NotTangentToAdjacentFeature,
            NotPerpendicularToThicknessFace,
            InvalidThickness
        }

        public enum MiterFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            InvalidSplitGap,
            InvalidNotchFaces
        }

        public enum RibFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            InvalidUnderlyingFlange,
            InvalidProfileRadius,
            InvalidRoundRadius,
            InvalidPath,
            DifferentRoundRadius
        }

        public enum TabFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            InvalidNumberOfSlots,
            IncorrectLengthOfSlot
        }

        /// <summary>
        /// Shares NonCylindrical = 4 and NotTangentToAdjacentFeature = 5 with the bend checks, then
        /// continues with its own values up to HasAdjacentCoincidentFaces = 8.
        /// </summary>
        public enum WrongBendFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            NonCylindrical,
            NotTangentToAdjacentFeature,
            HardEdgeInWrongBend,
            NotCoaxial,
            HasAdjacentCoincidentFaces
        }

        /// <summary>
        /// Repeats the first five flange checks with the same numbers, 1 to 5.
        /// </summary>
        public enum WrongFlangeFeatureValidationCheck
        {
            DuplicateFeature = 1,
            InvalidFeature,
            InsufficientFeature,
            WrongFeatureGeometry,
            IncorrectThickness
        }

        /// <summary>
        /// Calls Module1.adoq on each read; nothing is cached in managed code.
        /// </summary>
        public unsafe bool IsNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.adoq((CyvivikFeatureValidation*)GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Only the setter passes a status to CheckErrStat; the getter returns the native value
        /// directly.
        /// </summary>
        public unsafe ErrorMode ErrorBehaviourMode
        {
            get
            {
                CyvivikFeatureValidation.EErrorMode result = Module1.adop((CyvivikFeatureValidation*)GetImpObj());
                GC.KeepAlive(this);
                return (ErrorMode)result;
            }
            set
            {
                Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adoo((CyvivikFeatureValidation*)GetImpObj(), (CyvivikFeatureValidation.EErrorMode)value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Write-only: the ids are converted with ToAcDbObjectIdArray and cannot be read back
        /// through this wrapper.
        /// </summary>
        public unsafe ObjectIdCollection Solids
        {
            set
            {
                Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.adon((CyvivikFeatureValidation*)GetImpObj(), Module1.ToAcDbObjectIdArray(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Runs Module1.adot and frees the 16-byte block. A null pointer skips both steps.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CyvivikFeatureValidationImp* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.adot((CyvivikFeatureValidation*)impObj);
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the stored pointer as-is; the wrapper keeps ownership.
        /// </summary>
        internal unsafe CyvivikFeatureValidationImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* value = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (CyvivikFeatureValidationImp*)value;
        }
    }
}
