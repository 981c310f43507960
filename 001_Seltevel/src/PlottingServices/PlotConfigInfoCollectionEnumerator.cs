/*
 * Walks a PlotConfigInfoCollection by index, starting at -1, and re-reads the collection's Count
 * on every MoveNext and Current. Current throws InvalidOperationException outside 0 to Count-1.
 * Otherwise it wraps the native element in a new PlotConfigInfo through the pointer-only
 * constructor.
 */
using System;
using System.Collections;
using static Module1;

namespace Seltevel.PlottingServices
{
    partial class PlotConfigInfoCollectionEnumerator : IEnumerator
    {
        int m_I;
        internal PlotConfigInfoCollectionEnumerator( PlotConfigInfoCollection collection)
        {
            m_Col = collection;
            m_I = -1;
        }

        public virtual unsafe object Current 
        {
            get
            {
                int indexA, countA;
                NativeConfigCollection* wA = this.m_Col.GetImpObj();
                countA = m_Col.Count;
                indexA = this.m_I;
                if ((indexA >= 0) && (countA > indexA))
                {
                    // Each read creates a new PlotConfigInfo, so two reads at one position give
                    // distinct objects over the same element.
                    PlotConfigInfo retValueA = new PlotConfigInfo(acplPlotConfigInfoCollectionGetAt(wA, indexA));
                    GC.KeepAlive(this);
                    return retValueA;
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }
        public virtual bool MoveNext()
        {
            this.m_I++;
            bool retValueA = m_I < m_Col.Count;
            GC.KeepAlive(this);
            return retValueA;
        }
        public virtual void Reset()
        {
            m_I = -1;
        }
    }

}
