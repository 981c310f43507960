/*
 * Implements the non-generic IList over a status bar's tray items by turning object-typed calls
 * into calls on the TrayItem-typed members of the same partial class. Object overloads reject null
 * with ArgumentNullException and other types with InvalidCastException before forwarding, while
 * the explicit interface members only delegate. The native status bar pointer in m_statusbarImpl
 * backs enumeration.
 */
using System;
using System.Collections;
using Teigha.Geometry;

namespace Seltevel.Windows
{
    /// <summary>
    /// Collection of tray items for a status bar.
    /// </summary>
    public sealed partial class TrayItemCollection : IList
    {
        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool IsFixedSize
        {
            get { return false; }
        }

        /// <summary>
        /// Count property setter not supported.
        /// </summary>
        public int Count
        {
            // Setter isn't supported
            set { throw new System.InvalidOperationException(); }
        }

        internal int Add(Object value)
        {
            if (value == null)
                throw new System.ArgumentNullException();

            var item = value as TrayItem;
            if (item == null)
                throw new System.InvalidCastException();

            // Since item has the static type TrayItem, this call binds to the TrayItem overload
            // and does not recurse.
            return Add(item);
        }
        /// <summary>
        /// All validation lives in the internal overload, so the interface entry point adds no
        /// checks of its own.
        /// </summary>
        int IList.Add(Object value)
        {
            return Add(value);
        }

        internal Boolean Contains(Object value)
        {
            // This uses a direct cast instead of the checked pattern, so a wrong type throws
            // InvalidCastException and null is forwarded as a null TrayItem. Any index other than
            // -1 means the item is present.
            return (IndexOf((TrayItem)value) == -1 ? false : true);
        }
        bool IList.Contains(Object value)
        {
            return Contains(value);
        }

        internal int IndexOf(Object value)
        {
            if (value == null)
                throw new System.ArgumentNullException();

            var item = value as TrayItem;
            if (item == null)
                throw new System.InvalidCastException();

            // The TrayItem-typed IndexOf returns -1 for an absent item, which Contains depends on.
            return IndexOf(item);
        }
        int IList.IndexOf(Object value)
        {
            return IndexOf(value);
        }

        internal void Insert(int index, Object value)
        {
            if (value == null)
                throw new System.ArgumentNullException();

            var item = value as TrayItem;
            if (item == null)
                throw new System.InvalidCastException();

            // The index goes through untouched; range handling is up to the TrayItem-typed Insert.
            Insert(index, item);
        }
        void IList.Insert(int index, Object value)
        {
            Insert(index, value);
        }

        internal void Remove(Object value)
        {
            if (value == null)
                throw new System.ArgumentNullException();

            // The presence check runs before the type check, so a non-TrayItem value already
            // throws at this cast. An item that is not in the bar raises InvalidOperationException
            // instead of being ignored.
            if (!Contains((TrayItem)value))
                throw new System.InvalidOperationException();

            var item = value as TrayItem;
            if (item == null)
                throw new System.InvalidCastException();

            Remove(item);
        }
        void IList.Remove(Object value)
        {
            Remove(value);
        }


        /// <summary>
        /// Get enumerator to iterate over the TrayItem.
        /// </summary>
        /// <returns></returns>
        public unsafe IEnumerator GetEnumerator()
        {
            // Items are enumerated from the native status bar in forward order, not through the
            // indexer.
            return new StatusBarEnumeratorImpl(m_statusbarImpl, reverse: false);
        }

        internal void CopyTo(Array array, int index)
        {
            int i = 0;
            // Item i is written to slot i + index. For example, with Count 4 and index 1, items
            // 0..3 fill slots 1..4. Count is read again after each copy, and an empty collection
            // writes nothing.
            if (Count > 0)
            {
                do
                {
                    array.SetValue(this[i], i + index);
                    i++;
                }
                while (i < Count);
            }
        }
        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }
        /// <summary>
        /// Copies contents of TrayItems to an Array
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(TrayItem[] array, int index)
        {
            int i = 0;
            // Typed twin of the Array copy. With Count 1 and index 3, only slot 3 is written.
            if (Count > 0)
            {
                do
                {
                    array[i + index] = this[i];
                    i++;
                }
                while (i < Count);
            }
        }

        /// <summary>
        /// Stores the native status bar pointer that GetEnumerator passes on to the enumerator.
        /// </summary>
        internal unsafe TrayItemCollection(AcApStatusBar* impl)
        {
            m_statusbarImpl = impl;
        }

        /// <summary>
        /// A null sync root and a false IsSynchronized mean callers must supply their own lock for
        /// cross-thread use.
        /// </summary>
        internal object get_SyncRoot()
        {
            return null;
        }

        internal bool get_IsSynchronized()
        {
            return false;
        }

        /// <summary>
        /// Only the setter of the interface indexer appears here. It applies the same null and type
        /// checks, then stores through the TrayItem-typed indexer.
        /// </summary>
        object IList.this[int index]
        {
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException();

                var item = value as TrayItem;
                if (item == null)
                    throw new System.InvalidCastException();

                this[index] = item;
            }
        }
    }
}
