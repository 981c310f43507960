/*
 * Wraps a native constraints group through a 16-byte handle. GetImpObj reads its pointer through
 * Module1.yta, and disposal releases the handle through Module1.ytb before freeing the block. The
 * file also maps the managed constraint type enum onto the native one. It defines a small holder
 * that pairs a block reference id with a parameter name, built through Utility.GetBlockParameter.
 */
using Seltevel.ApplicationServices;
using System;
using System.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Seltevel.Parametric
{
    public class ConstraintsGroup3d : DisposableWrapper
    {
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            nint unmanagedObject = UnmanagedObject;
            NativeConstraintsGroup3dHandle* ptr = (NativeConstraintsGroup3dHandle*)((IntPtr)unmanagedObject).ToPointer();
            // A null handle is skipped; otherwise the release call must come before the delete
            // because it works on the block that delete frees.
            if (ptr != null)
            {
                Module1.ytb((NativeConstraintsGroup3dHandle*)ptr);
                Module1.delete(ptr, 16uL);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Maps by subtracting 1 from the numeric value before switching. For example, input 1
        /// gives case 0, which is Distance, and input 3 gives case 2, which is Adjacency. Input 13
        /// gives case 12, BlockParameterLink, and inputs 15 and 16 give FormulaParameterConstraint
        /// and ConstraintTypes. Any value not listed, including 0 and 14, returns the default
        /// native enum value.
        /// </summary>
        internal static AcConstraint.ConstraintType ConvertConstraintType(ConstraintType constrType)
        {
            switch ((int)constrType - 1)
            {
                case 1:
                    return AcConstraint.ConstraintType.Angular;
                case 2:
                    return AcConstraint.ConstraintType.Adjacency;
                case 3:
                    return AcConstraint.ConstraintType.Concentric;
                case 4:
                    return AcConstraint.ConstraintType.Horizontal;
                case 5:
                    return AcConstraint.ConstraintType.Vertical;
                case 6:
                    return AcConstraint.ConstraintType.Overlap;
                case 7:
                    return AcConstraint.ConstraintType.Horizontal3d;
                case 8:
                    return AcConstraint.ConstraintType.Vertical3d;
                case 9:
                    return AcConstraint.ConstraintType.Parallel;
                case 0:
                    return AcConstraint.ConstraintType.Distance;
                case 10:
                    return AcConstraint.ConstraintType.Perpendicular;
                case 11:
                    return AcConstraint.ConstraintType.Tangent;
                case 12:
                    return AcConstraint.ConstraintType.BlockParameterLink;
                case 14:
                    return AcConstraint.ConstraintType.FormulaParameterConstraint;
                case 15:
                    return AcConstraint.ConstraintType.ConstraintTypes;
                default:
                    return default(AcConstraint.ConstraintType);
            }
        }

        internal unsafe AcConstraintsGroup* GetImpObj()
        {
            nint unmanagedObject = UnmanagedObject;
            // The pointer is read while this wrapper is kept reachable. It belongs to the handle
            // and stops being valid once the handle is released.
            AcConstraintsGroup* result = Module1.yta((NativeConstraintsGroup3dHandle*)((IntPtr)unmanagedObject).ToPointer());
            GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Stores a block reference id and a parameter name exactly as given. It is created only inside
    /// this assembly or through Utility.
    /// </summary>
    public class BlockParameter
    {
        internal ObjectId m_blockRefId;

        internal string m_name;

        internal BlockParameter(ObjectId blockRefId, string name)
        {
            m_blockRefId = blockRefId;
            m_name = name;
        }
    }
    public sealed class Utility
    {
        /// <summary>
        /// Neither the id nor the name is checked; both are stored as passed.
        /// </summary>
        public static BlockParameter GetBlockParameter(ObjectId blockRefId, string name)
        {
            return new BlockParameter(blockRefId, name);
        }
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeConstraintsGroup3dHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void Release(NativeConstraintsGroup3dHandle* handle)
    {
        Module1.ytb(handle);
    }
}
