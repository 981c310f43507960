/*
 * An abstract managed base for TIN surface constraints that wraps a native constraint pointer. It
 * reads the constraint's type, its id, its mid-ordinate distance and whether it is database
 * resident. Subclasses pass the pointer and the autoDelete flag up to the DisposableWrapper
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using Seltevel.ApplicationServices;

namespace Seltevel.Civil
{
  public abstract class TinSurfaceConstraint : DisposableWrapper
  {
    #region Internal Methods
    internal new unsafe TinSurfaceConstraintImp* GetImpObj() { void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (TinSurfaceConstraintImp*)ret; }

    protected internal TinSurfaceConstraint(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete) {}
    #endregion Internal Methods

    #region Public Properties

    /// <summary>
    /// The native enum is cast straight to TinConstraintType, so both must share numeric values.
    /// </summary>
    public unsafe TinConstraintType ConstraintType
    {
      get { CyvivikCvDbTinSurfaceConstraint.ETinConstraintType ret = Module1.TinConstraintGetType((CyvivikCvDbTinSurfaceConstraint*)GetImpObj()); GC.KeepAlive(this); return (TinConstraintType)ret; }
    }

    public unsafe UInt64 ConstraintId
    {
      get { UInt64 ret = Module1.TinConstraintGetId((CyvivikCvDbTinSurfaceConstraint*)GetImpObj()); GC.KeepAlive(this); return ret; }
    }

    public unsafe double MidOrdinateDistance
    {
      get { double ret = Module1.TinConstraintGetMidOrdinateDistance((CyvivikCvDbTinSurfaceConstraint*)GetImpObj()); GC.KeepAlive(this); return ret; }
      // Unlike the grading rule setters, this setter passes nothing to Interop.CheckBoolean.
      set { Module1.TinConstraintSetMidOrdinateDistance((CyvivikCvDbTinSurfaceConstraint*)GetImpObj(), value); GC.KeepAlive(this); }
    }

    /// <summary>
    /// Each read queries the native object; nothing is cached on the managed side.
    /// </summary>
    public unsafe bool IsDbResident
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { bool ret = Module1.TinConstraintIsDbResident((CyvivikCvDbTinSurfaceConstraint*)GetImpObj()); GC.KeepAlive(this); return ret; }
    }
    #endregion Public Properties
  }
}
