// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// An id holds the native object-id stub pointer it was made from; two ids are equal when they hold
// the same pointer.
using System;

namespace Teigha.DatabaseServices
{
    public partial struct ObjectId
    {
        private IntPtr m_id;

        public ObjectId(IntPtr id)
        {
            m_id = id;
        }

        public IntPtr OldIdPtr
        {
            get { return m_id; }
        }

        /// <summary>
        /// The stand-in engine keeps no owner database of its objects.
        /// </summary>
        public Database Database
        {
            get { return null; }
        }

        /// <summary>
        /// The id that names no object.
        /// </summary>
        public static ObjectId Null
        {
            get { return new ObjectId(IntPtr.Zero); }
        }

        public bool IsNull
        {
            get { return m_id == IntPtr.Zero; }
        }

        /// <summary>
        /// The class of the object the id names; null for the null id.
        /// </summary>
        public Teigha.Runtime.RXClass ObjectClass
        {
            get { return m_id == IntPtr.Zero ? null : Teigha.Runtime.RXObject.GetClass(typeof(DBObject)); }
        }

        /// <summary>
        /// A wrapper over the object the id names, which the database keeps owning; null for the
        /// null id.
        /// </summary>
        public DBObject Open(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            return m_id == IntPtr.Zero ? null : new DBObject(m_id, false);
        }
    }
}
