/*
 * Walks a DsdEntryCollection by index, starting at -1, before the first element. MoveNext advances
 * and compares the index with the collection's live Count. Current re-checks the index on every
 * read: it throws InvalidOperationException before the first MoveNext or past the end, and
 * otherwise wraps the element in a new DsdEntry.
 */
using System;
using System.Collections;
using static Module1;

namespace Seltevel.PlottingServices
{
    class DsdEntryCollectionEnumerator : IEnumerator
    {
        /// <exclude/>
        DsdEntryCollection m_Col;
        /// <exclude/>
        int m_I;
        /// <exclude/>
        internal DsdEntryCollectionEnumerator(DsdEntryCollection collection)
        {
            m_Col = collection;
            m_I = -1;
        }
        /// <exclude/>
        public virtual unsafe object Current
        {
            get
            {
                int indexA, countA;
                NativeEntryCollection* wA = this.m_Col.GetImpObj();
                countA = m_Col.Count;
                indexA = this.m_I;
                if ((indexA >= 0) && (countA > indexA))
                {
                    AcPlDSDEntry* unaA = acplDsdEntryCollectionGetAt(wA, indexA);
                    GC.KeepAlive(this);
                    return new DsdEntry(unaA, false);
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }
        /// <exclude/>
        public virtual bool MoveNext()
        {
            // The index keeps growing on calls past the end, so MoveNext keeps returning false
            // until Reset is called.
            this.m_I++;
            bool retValueA = m_I < m_Col.Count;
            GC.KeepAlive(this);
            return retValueA;
        }
        /// <exclude/>
        public virtual void Reset()
        {
            m_I = -1;
        }
    }
}
