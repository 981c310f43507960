// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// A wrapper of a native drawing database. Its transaction manager stands on the same native
// pointer: the stand-in engine keeps one manager per database.
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public partial class Database : RXObject
    {
        protected internal Database(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Wraps a native database; a null pointer gives null.
        /// </summary>
        public static Database Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return (Database)DisposableWrapper.Create(typeof(Database), unmanagedPointer, autoDelete);
        }

        public TransactionManager TransactionManager
        {
            get { return new TransactionManager(UnmanagedObject, false); }
        }
    }
}
