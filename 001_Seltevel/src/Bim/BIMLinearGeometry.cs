using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Seltevel.Bim
{
    /// <summary>
    /// Class that represents a linear geometry definition.
    /// </summary>
    public partial class BIMLinearGeometry : DisposableWrapper
    {
        #region Constructors

        #endregion

        #region Internal methods and properties
        /// <summary>
        /// Raw native pointer; it must not be cached past the lifetime of this wrapper.
        /// </summary>
        internal unsafe BimLinearGeometryImp* GetImpObj()
        {
            IntPtr p = base.UnmanagedObject;
            BimLinearGeometryImp* imp = (BimLinearGeometryImp*)(p.ToPointer());
            GC.KeepAlive(this);
            return imp;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether this object is valid.
        /// </summary>
        public unsafe bool isValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Dereferences once to reach the native linear geometry before the validity call.
                bool rc = Module1.zcs(*((BimLinearGeometryImp**)(GetImpObj())));
                GC.KeepAlive(this);
                return rc;
            }
        }

        /// <summary>
        /// Gets an assigned BIMProfile object or a null BIMProfile object.
        /// </summary>
        public unsafe BIMProfile Profile
        {
            get
            {
                // A fresh profile wrapper acts as the output buffer that the native call fills in.
                BIMProfile profile = new BIMProfile();
                // A non-zero status means no profile could be read, so null is returned rather
                // than the empty profile.
                if ((int)Module1.zcl(*((BimLinearGeometryImp**)(GetImpObj())), *((BimProfileImp**)(profile.GetImpObj()))) != 0)
                {
                    // Holds this wrapper reachable through the native call on the failure path.
                    GC.KeepAlive(this);
                    return null;
                }
                // On the success path there is no KeepAlive; the dereferenced pointer was already
                // consumed by the native call.
                return profile;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the ObjectId of the entity with the assigned profile from the entity's ObjectId.
        /// </summary>
        /// <param name="objId">The entity's <c><see cref="Teigha.DatabaseServices.ObjectId">ObjectId</see></c>.</param>
        /// <returns><c>true</c> if the operation succeeds; <c>false</c> otherwise.</returns>
        [Obsolete("This method is obsolete. Use the EntityId property instead.")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetId(ObjectId objId)
        {
            // Swallows any exception from the EntityId setter and reports false, hiding the cause.
            try
            {
                EntityId = objId;
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Gets the ObjectId of the entity with the assigned profile from the entity's ObjectId.
        /// </summary>
        /// <returns>Id of the entity that defines this geometry.</returns>
        [Obsolete("This method is obsolete. Use the EntityId property instead.")]
        public ObjectId GetId()
        {
            return EntityId;
        }
        /// <summary>
        /// Whether this <c><see cref="Seltevel.Bim.BIMLinearGeometry">BIMLinearGeometry</see></c> object is valid
        /// </summary>
        [Obsolete("This method is obsolete. Use the isValid property instead.")]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValid()
        {
            // Duplicates the isValid getter instead of calling it; both forms must be changed
            // together.
            bool rc = Module1.zcs(*((BimLinearGeometryImp**)(GetImpObj())));
            GC.KeepAlive(this);
            return rc;
        }
        /// <summary>
        /// The axis of the geometry definition if it is defined via an axis. <c>null</c> otherwise.
        /// </summary>
        /// <returns>curve representing the geometry's axis or <c>null</c> if the geometry has none.</returns>
        [Obsolete("This method is obsolete. Use the Axis property instead.")]
        public Curve3d GetAxis()
        {
            return Axis;
        }

        /// <summary>
        /// The exttrusion of the geometry definition if it is defined via an extrusion (a profile is required). <c>null</c> otherwise.
        /// </summary>
        /// <returns>curve representing the geometry's extrusion path or <c>null</c> if the geometry has none.</returns>
        [Obsolete("This method is obsolete. Use the ExtrusionPath property instead.")]
        public Curve3d GetExtrusionPath()
        {
            return ExtrusionPath;
        }
        /// <summary>
        /// The profile of the geometry definition if it is defined via an extrusion. <c>null</c> otherwise.
        /// </summary>
        [Obsolete("This method is obsolete. Use the ProfileCurves property instead.")]
        public List<List<Curve3d>> GetProfile()
        {
            // Returns the ProfileCurves value unchanged, so the null case follows that property.
            return ProfileCurves;
        }
        /// <summary>
        /// Returns the assigned profile of this object.
        /// </summary>
        /// <returns>An <c><see cref="Seltevel.Bim.BIMProfile">BIMProfile</see></c> object.</returns>
        [Obsolete("This method is obsolete. Use the Profile property instead.")]
        public BIMProfile GetAssignedProfile()
        {
            return Profile;
        }
        /// <summary>
        /// Returns the list of sideFaces of this <c><see cref="Seltevel.Bim.BIMLinearGeometry">BIMLinearGeometry</see></c> object (defines how to build the 3D object).
        /// </summary>
        /// <returns>A list of <c><see cref="Teigha.DatabaseServices.FullSubentityPath">FullSubentityPath</see></c> objects.</returns>
        [Obsolete("This method is obsolete. Use the SideFaces property instead.")]
        public List<FullSubentityPath> GetSideFaces()
        {
            return SideFaces;
        }
        /// <summary>
        /// Returns the list of clippingFaces of this <c><see cref="Seltevel.Bim.BIMLinearGeometry">BIMLinearGeometry</see></c> object (defines how to delete the 3D object).
        /// </summary>
        /// <returns>A list of <c><see cref="Teigha.DatabaseServices.FullSubentityPath">FullSubentityPath</see></c> objects.</returns>
        [Obsolete("This method is obsolete. Use the EndFaces property instead.")]
        public List<FullSubentityPath> GetClippingFaces()
        {
            // The old clipping faces name maps onto EndFaces.
            return EndFaces;
        }

        /// <summary>
        /// Returns the start point of this <c><see cref="Seltevel.Bim.BIMLinearGeometry">BIMLinearGeometry</see></c> object.
        /// </summary>
        /// <returns>The starting <c><see cref="Teigha.Geometry.Point3d">Point3d</see></c> of building the 3D object.</returns>
        [Obsolete("This method is obsolete. Use the StartPoint property instead.")]
        public Point3d GetStartPoint()
        {
            return StartPoint;
        }
        /// <summary>
        /// Returns the end point of this <c><see cref="Seltevel.Bim.BIMLinearGeometry">BIMLinearGeometry</see></c> object.
        /// </summary>
        /// <returns>The ending <c><see cref="Teigha.Geometry.Point3d">Point3d</see></c> of building the 3D object.</returns>
        [Obsolete("This method is obsolete. Use the EndPoint property instead.")]
        public Point3d GetEndPoint()
        {
            return EndPoint;
        }

        #endregion
    }
}
