using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Seltevel.Civil;

namespace Seltevel.Windows
{
    public sealed partial class PaneCollection : IList
    {
        object IList.this[int index]
        {
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                Pane pane = (Pane)value;
                if (pane == null)
                {
                    throw new InvalidCastException();
                }
                this[index] = pane;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public int Count
        {
            set
            {
                throw new InvalidOperationException();
            }
        }

        internal int Add(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            return Add(pane);
        }

        int IList.Add(object value)
        {
            return Add(value);
        }

        internal bool Contains(object value)
        {
            return IndexOf((Pane)value) != -1;
        }

        bool IList.Contains(object value)
        {
            return Contains(value);
        }

        internal int IndexOf(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            return IndexOf(pane);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value);
        }

        internal void Insert(int index, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            Insert(index, pane);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, value);
        }

        internal void Remove(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            if (!Contains((Pane)value))
            {
                throw new InvalidOperationException();
            }
            Pane pane = (Pane)value;
            if (pane == null)
            {
                throw new InvalidCastException();
            }
            Remove(pane);
        }

        void IList.Remove(object value)
        {
            Remove(value);
        }

        public unsafe IEnumerator GetEnumerator()
        {
            return new StatusBarEnumeratorImpl(m_statusbarImpl, bReverse: false);
        }

        internal void CopyTo(Array array, int index)
        {
            if (0 < Count)
            {
                int num = 0;
                do
                {
                    array.SetValue(this[num], num + index);
                    num++;
                }
                while (num < Count);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }

        public void CopyTo(Pane[] array, int index)
        {
            if (0 < Count)
            {
                int num = 0;
                do
                {
                    Pane pane = this[num];
                    array[num + index] = pane;
                    num++;
                }
                while (num < Count);
            }
        }

        [SpecialName]
        internal object get_SyncRoot()
        {
            return null;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }

        internal unsafe PaneCollection(AcApStatusBar* impl)
        {
            m_statusbarImpl = impl;
        }
    }
}

namespace Seltevel.Windows
{
    public sealed partial class TrayItemCollection : IList
    {
        object IList.this[int index]
        {
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                TrayItem trayItem = (TrayItem)value;
                if (trayItem == null)
                {
                    throw new InvalidCastException();
                }
                this[index] = trayItem;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public int Count
        {
            set
            {
                throw new InvalidOperationException();
            }
        }

        internal int Add(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            return Add(trayItem);
        }

        int IList.Add(object value)
        {
            return Add(value);
        }

        internal bool Contains(object value)
        {
            return IndexOf((TrayItem)value) != -1;
        }

        bool IList.Contains(object value)
        {
            return Contains(value);
        }

        internal int IndexOf(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            return IndexOf(trayItem);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value);
        }

        internal void Insert(int index, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            Insert(index, trayItem);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, value);
        }

        internal void Remove(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            if (!Contains((TrayItem)value))
            {
                throw new InvalidOperationException();
            }
            TrayItem trayItem = (TrayItem)value;
            if (trayItem == null)
            {
                throw new InvalidCastException();
            }
            Remove(trayItem);
        }

        void IList.Remove(object value)
        {
            Remove(value);
        }

        public unsafe IEnumerator GetEnumerator()
        {
            return new StatusBarEnumeratorImpl(m_statusbarImpl, bReverse: false);
        }

        internal void CopyTo(Array array, int index)
        {
            if (Count > 0)
            {
                int num = 0;
                do
                {
                    array.SetValue(this[num], num + index);
                    num++;
                }
                while (num < Count);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }

        public void CopyTo(TrayItem[] array, int index)
        {
            if (Count > 0)
            {
                int num = 0;
                do
                {
                    TrayItem trayItem = this[num];
                    array[num + index] = trayItem;
                    num++;
                }
                while (num < Count);
            }
        }

        [SpecialName]
        internal object get_SyncRoot()
        {
            return null;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }

        internal unsafe TrayItemCollection(AcApStatusBar* impl)
        {
            m_statusbarImpl = impl;
        }
    }
}
