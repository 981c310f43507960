/*
 * Gives access to a selection set whose object ids live in a managed array, through Count,
 * GetObjectIds and a forward-only enumerator. The enumerator holds the set and reads Count and the
 * base indexer again on every step. Disposal clears the id array and the service pointer before
 * the base class releases native memory.
 */
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System;
using System.Collections;

namespace Seltevel.EditorInput
{
    internal sealed class SelectionSetDelayMarshalled : SelectionSet
    {
        private bool m_bIsSubIndex;


        private unsafe AcEdSelectionSetService* m_ssService;


        private ObjectId[] m_ids;

        /// <summary>
        /// Hands the native pointer and the auto-delete flag to the base class; the id array is not
        /// filled here.
        /// </summary>
        internal SelectionSetDelayMarshalled(nint unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Wraps one native set of the selection service; isSubIndex marks the added or removed
        /// subset. The ids are read once here.
        /// </summary>
        internal unsafe SelectionSetDelayMarshalled(NativeBlockPointer* selectionSet, AcEdSelectionSetService* service, bool isSubIndex)
            : base((IntPtr)selectionSet, false)
        {
            m_ssService = service;
            m_bIsSubIndex = isSubIndex;
            m_ids = Module1.ToObjectIdArray(selectionSet);
        }

        public sealed override SelectedObject this[int idx]
        {
            get
            {
                return new SelectedObject(m_ids[idx], SelectionMethod.Unavailable, IntPtr.Zero);
            }
        }

        private unsafe void ReleaseData()
        {
            m_ssService = null;
            m_ids = null;
        }

        /// <summary>
        /// Each call makes a new enumerator placed before the first item, so nested loops never
        /// share a position.
        /// </summary>
        public sealed override IEnumerator GetEnumerator()
        {
            return new SelectedObjectEnumerator(this);
        }

        public sealed override ObjectId[] GetObjectIds()
        {
            return m_ids;
        }

        public sealed override int Count
        {
            get
            {
                return m_ids.Length;
            }
        }

        /// <summary>
        /// An explicit Dispose clears the managed fields first, and the finally block makes sure
        /// the base release still runs if that throws. The finalizer path runs only the base
        /// release.
        /// </summary>
        protected sealed override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseData();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
    internal class SelectedObjectEnumerator : IEnumerator
    {
        private SelectionSetDelayMarshalled m_col;

        private int m_idx;

        public SelectedObjectEnumerator(SelectionSetDelayMarshalled selSet)
        {
            m_col = selSet;
            m_idx = -1;
        }

        public virtual bool MoveNext()
        {
            m_idx++;
            // For three ids, MoveNext returns true at indexes 0, 1 and 2, then false once the
            // index reaches 3.
            bool result = m_idx < m_col.Count;
            GC.KeepAlive(this);
            return result;
        }

        public virtual void Reset()
        {
            m_idx = -1;
        }

        public virtual object Current
        {
            get
            {
                // Throws InvalidOperationException before the first MoveNext, after Reset, or once
                // MoveNext has passed the end.
                if (m_idx >= 0)
                {
                    int idx = m_idx;
                    if (idx < m_col.Count)
                    {
                        SelectedObject result = m_col[idx];
                        GC.KeepAlive(this);
                        return result;
                    }
                }
                throw new InvalidOperationException();
            }
        }
    }
}
