using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Seltevel.Civil
{
    [Wrapper("BsysCvDbTinSurface")]
    public class TinSurface : TinSurfaceStatic
    {
        /// <summary>
        /// Resolves the native implementation behind the wrapped pointer on every call, so the
        /// result is only valid while this wrapper is alive and not disposed.
        /// </summary>
        internal unsafe ModelerGeometryInterop.CivilTinSurfaceImp* GetImpObj()
        {
            System.IntPtr ptr = base.UnmanagedObject;
            return (ModelerGeometryInterop.CivilTinSurfaceImp*)Module1.yci((OdRxObject*)ptr.ToPointer(), true);
        }

        protected internal TinSurface(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }

        // Summary:
        //     Updates the associative object data to match the corresponding database object.
        public unsafe void UpdateObjectData()
        {
            // The pointer is passed straight to native code; GC.KeepAlive after the call keeps the
            // wrapper, and with it the native object, from being finalized mid-call.
            ModelerGeometryInterop.TinSurfaceInterop.UpdateObjectData((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj());
            GC.KeepAlive(this);
        }

        //
        // Summary:
        //     Raises or lowers the surface elevation by the specified offset amount.
        //
        // Parameters:
        //   offset:
        //     The offset amount.
        public unsafe void RaiseSurface(double offset)
        {
            // A false result from the native call becomes InvalidOperationException with no
            // detail; the keep-alive is skipped on that path.
            if (!ModelerGeometryInterop.TinSurfaceInterop.RaiseSurface((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj(), offset))
            {
                throw new InvalidOperationException();
            }

            GC.KeepAlive(this);
        }

        //
        // Summary:
        //     Sets the surface elevation to the absolute elevation specified.
        //
        // Parameters:
        //   elevation:
        //     The ground elevation value.
        public unsafe void SetSurfaceElevation(double elevation)
        {
            if (!ModelerGeometryInterop.TinSurfaceInterop.SetSurfaceElevation((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj(), elevation))
            {
                throw new InvalidOperationException();
            }

            GC.KeepAlive(this);
        }

        //
        // Summary:
        //     Merges the specified surfaces and returns the result as a new TIN surface.
        //
        // Parameters:
        //   theOne:
        //     The first surface.
        //
        //   theOther:
        //     The second surface.
        //
        // Returns:
        //     The TIN surface that results from the merge operation.
        public static unsafe TinSurface Merge(TinSurface theOne, TinSurface theOther)
        {
            // A null on either side yields null rather than an exception, which is the same result
            // as a failed native merge, so callers cannot tell the two apart.
            if (theOne != null && theOther != null)
            {
                IntPtr ptr = new IntPtr(ModelerGeometryInterop.TinSurfaceInterop.Merge((ModelerGeometryInterop.CyvivikCvDbTinSurface*)theOne.GetImpObj(), (ModelerGeometryInterop.CyvivikCvDbTinSurface*)theOther.GetImpObj()));
                if (ptr == IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    // The merged surface is a new native object owned by the returned wrapper
                    // (autoDelete true).
                    return new TinSurface(ptr, true);
                }
            }
            else
                return null;
        }

        //
        // Summary:
        //     Merges this surface with the specified surface.
        //
        // Parameters:
        //   theOther:
        //     The second surface to merge.
        public unsafe void Merge(TinSurface theOther)
        {
            // Unlike the static Merge, a null argument here throws instead of returning null.
            if (theOther == null)
                throw new ArgumentNullException();

            // Both implementation pointers are taken before the call; theOther is not kept alive
            // explicitly, so the caller's reference must stay live.
            ModelerGeometryInterop.CivilTinSurfaceImp* obj_ptr_this = GetImpObj();
            ModelerGeometryInterop.CivilTinSurfaceImp* obj_ptr_another = theOther.GetImpObj();
            if (!ModelerGeometryInterop.TinSurfaceInterop.MergeWith((ModelerGeometryInterop.CyvivikCvDbTinSurface*)obj_ptr_this, (ModelerGeometryInterop.CyvivikCvDbTinSurface*)obj_ptr_another))
            {
                throw new InvalidOperationException();
            }

            GC.KeepAlive(this);
        }


        //
        // Summary:
        //     Adds a new constraint to the surface.
        //
        // Parameters:
        //   constraint:
        //     The constraint.
        //
        //   addReactor:
        //     Adds the specified reactor.
        public unsafe void AddConstraint(TinSurfaceConstraint constraint, bool addReactor)
        {
            // The constraint's native pointer is passed as is, so it must stay undisposed for the
            // duration of the call.
            if (constraint == null)
                throw new ArgumentNullException();

            if (!ModelerGeometryInterop.TinSurfaceInterop.AddConstraint((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj(), (ModelerGeometryInterop.CyvivikCvDbTinSurfaceConstraint*)constraint.GetImpObj(), addReactor))
            {
                throw new InvalidOperationException();
            }

            GC.KeepAlive(this);
        }
        //
        // Summary:
        //     Updates the specified constraint.
        //
        // Parameters:
        //   constraint:
        //     The constraint.
        public unsafe void UpdateConstraint(TinSurfaceConstraint constraint)
        {
            if (constraint == null)
                throw new ArgumentNullException();

            if (!ModelerGeometryInterop.TinSurfaceInterop.UpdateConstraint((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj(), (ModelerGeometryInterop.CyvivikCvDbTinSurfaceConstraint*)constraint.GetImpObj()))
            {
                throw new InvalidOperationException();
            }

            GC.KeepAlive(this);
        }

        //
        // Summary:
        //     Erases the constraint with the specified Id.
        //
        // Parameters:
        //   id:
        //     The constraint object ID.
        //
        //   removeReactor:
        //     Removes the specified reactor.
        public unsafe void EraseConstraint(UInt64 id, bool removeReactor)
        {
            // The id is handed to native code unchecked; an unknown id surfaces only as
            // InvalidOperationException.
            if (!ModelerGeometryInterop.TinSurfaceInterop.EraseConstraint((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj(), id, removeReactor))
            {
                throw new InvalidOperationException();
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Hides the base property so the setter can go through the TIN interop; reads still come
        /// from the base class.
        /// </summary>
        public unsafe new bool IsAssociative
        {
            get { return base.IsAssociative; }
            set
            {
                // CheckBool converts a false native result into an exception.
                Interop.CheckBoolean(ModelerGeometryInterop.TinSurfaceInterop.SetAssociative((ModelerGeometryInterop.CyvivikCvDbTinSurface*)GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }
    }
}
