// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// A wrapper of a native database object.
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public partial class DBObject : RXObject
    {
        protected DBObject()
        {
        }

        protected internal DBObject(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The stand-in names an object by its native pointer.
        /// </summary>
        public ObjectId ObjectId
        {
            get { return new ObjectId(UnmanagedObject); }
        }

        /// <summary>
        /// The stand-in database keeps no handles: every object has the empty handle.
        /// </summary>
        public Handle Handle
        {
            get { return default(Handle); }
        }
    }
}
