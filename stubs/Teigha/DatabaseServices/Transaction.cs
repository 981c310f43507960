// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// One transaction of a transaction manager; ending it (Commit, Abort or Dispose) takes it off the
// manager's stack.
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public partial class Transaction : RXObject
    {
        internal TransactionManager Owner;

        protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public virtual TransactionManager TransactionManager
        {
            get { return Owner; }
        }

        /// <summary>
        /// Wraps the object that the id names (see RXObject.Create); a null id gives null.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return (DBObject)RXObject.Create(id.OldIdPtr, false);
        }

        public virtual void Commit()
        {
            Owner?.Ended(this);
        }

        public virtual void Abort()
        {
            Owner?.Ended(this);
        }

        protected override void DeleteUnmanagedObject()
        {
            Marshal.FreeHGlobal(UnmanagedObject);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Owner?.Ended(this);
            base.Dispose(disposing);
        }
    }
}
