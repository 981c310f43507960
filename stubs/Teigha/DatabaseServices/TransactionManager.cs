// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// Starts and tracks transactions. The open transactions belong to the native manager, so every
// wrapper of the same native pointer sees the same stack; the innermost is the top transaction.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public partial class TransactionManager : RXObject
    {
        private static readonly Dictionary<IntPtr, List<Transaction>> s_open = new Dictionary<IntPtr, List<Transaction>>();

        protected internal TransactionManager(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        private List<Transaction> Open
        {
            get
            {
                List<Transaction> list;
                if (!s_open.TryGetValue(UnmanagedObject, out list))
                    s_open[UnmanagedObject] = list = new List<Transaction>();
                return list;
            }
        }

        public virtual Transaction StartTransaction()
        {
            // The native transaction is a block of its own, freed when the transaction is disposed.
            Transaction transaction = CreateTransaction(Marshal.AllocHGlobal(IntPtr.Size), true);
            transaction.Owner = this;
            Open.Add(transaction);
            return transaction;
        }

        /// <summary>
        /// A transaction that opens and closes each object on its own: here the same kind.
        /// </summary>
        public virtual Transaction StartOpenCloseTransaction()
        {
            return StartTransaction();
        }

        public virtual Transaction TopTransaction
        {
            get
            {
                List<Transaction> list = Open;
                return list.Count == 0 ? null : list[list.Count - 1];
            }
        }

        public int NumberOfActiveTransactions
        {
            get { return Open.Count; }
        }

        /// <summary>
        /// The objects opened through the open transactions; the stand-in engine opens none.
        /// </summary>
        public DBObjectCollection GetAllObjects()
        {
            return new DBObjectCollection();
        }

        public virtual void QueueForGraphicsFlush()
        {
        }

        protected virtual Transaction CreateTransaction(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Transaction(unmanagedPointer, autoDelete);
        }

        internal void Ended(Transaction transaction)
        {
            Open.Remove(transaction);
        }
    }
}
