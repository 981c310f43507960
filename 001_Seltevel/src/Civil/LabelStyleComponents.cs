/*
 * An ordered collection of label style components backed by a List, with Add, enumeration and read
 * access by unsigned index.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Seltevel.Civil
{
    public class LabelStyleComponents : IEnumerable<LabelStyleComponent>
    {
        List<LabelStyleComponent> m_components;

        public LabelStyleComponents()
        {
            m_components = new List<LabelStyleComponent>();
        }

        public void Add(LabelStyleComponent component)
        {
            m_components.Add(component);
            GC.KeepAlive(this);
        }

        public virtual IEnumerator<LabelStyleComponent> GetEnumerator()
        {
            IEnumerator<LabelStyleComponent> retVal = (IEnumerator<LabelStyleComponent>)m_components.GetEnumerator();
            GC.KeepAlive(this);
            return retVal;

        }

        public virtual IEnumerator IEnumerableGetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The non-generic path goes through the virtual IEnumerableGetEnumerator, which calls the
        /// virtual generic GetEnumerator, so a subclass override of either one is used.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.IEnumerableGetEnumerator();
        }


        public LabelStyleComponent this[uint index]
        {
            get
            {
                // The uint index is cast to int; an index at or past the count, such as 3 on three
                // items, makes the List throw ArgumentOutOfRangeException.
                LabelStyleComponent retVal = this.m_components[(int)index];
                GC.KeepAlive(this);
                return retVal;
            }
        }


    }
}
