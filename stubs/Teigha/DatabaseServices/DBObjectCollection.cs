// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// A list of database object wrappers; disposing it disposes the wrappers it holds.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
    public partial class DBObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<DBObject> m_items = new List<DBObject>();

        public int Count
        {
            get { return m_items.Count; }
        }

        public DBObject this[int index]
        {
            get { return m_items[index]; }
        }

        public int Add(DBObject value)
        {
            m_items.Add(value);
            return m_items.Count - 1;
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        public void Dispose()
        {
            foreach (DBObject item in m_items)
                item?.Dispose();
            m_items.Clear();
        }
    }
}
