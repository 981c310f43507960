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
        /// The id that names no object.
        /// </summary>
        public static ObjectId Null
        {
            get { return new ObjectId(IntPtr.Zero); }
        }
    }
}
