using System;
using System.Collections.Generic;

using Teigha.DatabaseServices;

namespace Seltevel.Bim
{
    /// <summary>
    /// A list of HIDs and their corresponding transforms. This is used to create a "Polymesh
    /// Mesh" (type 4) GeometryDefinition.
    /// </summary>
    public class GeometrySet
    {
        private ObjectIdCollection m_ObjectIds;
        /// <summary>
        /// Boxed as ValueType, so callers must unbox to Matrix3d and a copy is made each time.
        /// </summary>
        private ValueType m_Matrix3d; // type Matrix3d

        /// <summary>
        /// Constructs a set of ObjectIds and their corresponding transforms. 
        /// This is used to create a GeometryDefinition.
        /// </summary>
        internal GeometrySet(ref ObjectIdCollection aObjectIds)
        {
            // Keeps the caller's collection by reference; later changes by the caller show up
            // here.
            m_ObjectIds = aObjectIds;
            // The default Matrix3d value is set until a transform is assigned.
            m_Matrix3d = new Teigha.Geometry.Matrix3d();
        }

        /// <summary>
        /// Constructs a set of ObjectIds and their corresponding transforms. 
        /// This is used to create a GeometryDefinition.
        /// </summary>
        internal GeometrySet()
        {
            m_ObjectIds = new ObjectIdCollection();
            m_Matrix3d = new Teigha.Geometry.Matrix3d();
        }

        /// <summary>
        /// List of ObjectIds of the geometry to add to the component. 
        /// </summary>
        public ObjectIdCollection ObjectIDs
        {
            get { return m_ObjectIds; }
            internal set { m_ObjectIds = value; }
        }

        /// <summary>
        /// Transformation of the entities into GeometryDefinition local coordinate space. 
        /// The inverse of this transformation is applied to get the GeometryDefinition.
        /// </summary>
        public ValueType Transform
        {
            get { return m_Matrix3d; }
            internal set { m_Matrix3d = value; }
        }
    }

    /// <summary>
    /// A list of HIDs and their corresponding transforms. Each element of the collection
    /// is the HIDSets for a specific Geometry entity.
    ///
    /// The first element in the HIDSet corresponds to a matching Geometry entity. The second
    /// element in the HIDSet is a list of entities that should be included with entity matching
    /// this geometry. The number of ObjectId-Transform pairs in the second object is equal
    /// to the number of subcomponent Entities to create.
    /// </summary>
    public class MatchingGeometrySets
    {
        private List<GeometrySet> m_EntitySet;
        /// <summary>
        /// Boxed Point3d; it must be unboxed before use.
        /// </summary>
        private ValueType m_InsertionPoint; // type Point3d

        /// <summary>
        /// Constructs a set of HIDs and their corresponding transforms. 
        /// </summary>
        internal MatchingGeometrySets(ref List<GeometrySet> aEntitySet)
        {
            // Shares the caller's list rather than copying it.
            m_EntitySet = aEntitySet;
            m_InsertionPoint = new Teigha.Geometry.Point3d();
        }

        /// <summary>
        /// Constructs a set of HIDs and their corresponding transforms. 
        /// </summary>
        internal MatchingGeometrySets()
        {
            // The initial capacity of 1000 avoids regrowth for large sets; it is not a limit.
            m_EntitySet = new List<GeometrySet>(1000);
            m_InsertionPoint = new Teigha.Geometry.Point3d();
        }

        /// <summary>
        /// Ordered list of ObjectIds and transforms for entities.
        /// </summary>
        public List<GeometrySet> ListGeometryIds
        {
            get { return m_EntitySet; }
            internal set { m_EntitySet = value; }
        }

        /// <summary>
        /// Calculated default insertion point for the GeometryDefinition.
        /// </summary>
        public ValueType InsertionPoint
        {
            get { return m_InsertionPoint; }
            internal set { m_InsertionPoint = value; }
        }
    }

    /// <summary>
    /// Only a public constructor is defined in this class.
    /// </summary>
    public class Blockify
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Blockify()
        {
        }

        #endregion
    }
}
