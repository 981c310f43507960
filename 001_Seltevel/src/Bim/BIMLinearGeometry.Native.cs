using System;
using System.Collections.Generic;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.Bim
{
    public partial class BIMLinearGeometry
    {
        /// <summary>
        /// The entity that defines this geometry; setting it throws when the entity has no linear geometry.
        /// </summary>
        public unsafe ObjectId EntityId
        {
            get
            {
                ObjectId id = new ObjectId(Module1.BimLinearGeometry_getEntityId(GetImpObj()));
                GC.KeepAlive(this);
                return id;
            }
            set
            {
                BimUtilityFunctions.CheckBimStatus(Module1.BimLinearGeometry_setEntityId(GetImpObj(), value.OldIdPtr));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The axis of the geometry when it is defined by one; <c>null</c> otherwise.
        /// </summary>
        public unsafe Curve3d Axis
        {
            get { Curve3d c = Module1.BimLinearGeometry_getAxis(GetImpObj()); GC.KeepAlive(this); return c; }
        }

        /// <summary>
        /// The extrusion path of the geometry when it is an extrusion; <c>null</c> otherwise.
        /// </summary>
        public unsafe Curve3d ExtrusionPath
        {
            get { Curve3d c = Module1.BimLinearGeometry_getExtrusionPath(GetImpObj()); GC.KeepAlive(this); return c; }
        }

        /// <summary>
        /// The loops of the extruded profile, or <c>null</c> when the geometry is no extrusion.
        /// </summary>
        public unsafe List<List<Curve3d>> ProfileCurves
        {
            get { List<List<Curve3d>> c = Module1.BimLinearGeometry_getProfileCurves(GetImpObj()); GC.KeepAlive(this); return c; }
        }

        public unsafe List<FullSubentityPath> SideFaces
        {
            get { List<FullSubentityPath> f = Module1.BimLinearGeometry_getSideFaces(GetImpObj()); GC.KeepAlive(this); return f; }
        }

        public unsafe List<FullSubentityPath> EndFaces
        {
            get { List<FullSubentityPath> f = Module1.BimLinearGeometry_getEndFaces(GetImpObj()); GC.KeepAlive(this); return f; }
        }

        public unsafe Point3d StartPoint
        {
            get { Point3d p = Module1.BimLinearGeometry_getStartPoint(GetImpObj()); GC.KeepAlive(this); return p; }
        }

        public unsafe Point3d EndPoint
        {
            get { Point3d p = Module1.BimLinearGeometry_getEndPoint(GetImpObj()); GC.KeepAlive(this); return p; }
        }
    }
}
