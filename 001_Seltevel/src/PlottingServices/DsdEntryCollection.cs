/*
 * Presents a native collection of DSD entries as a non-generic ICollection with list-style
 * editing. The editing members read the native pointer through GetImpObj and check indexes against
 * the live native count. They then call one Module1 collection function, or throw
 * ArgumentOutOfRangeException when the index is out of range. Reads return new DsdEntry wrappers
 * over the elements, and enumeration goes through DsdEntryCollectionEnumerator. On deletion,
 * DeleteUnmanagedObject destroys the contents and frees the 24 bytes that
 * DsdData.GetDsdEntryCollection allocated.
 */
using System;
using System.Collections;
using Teigha.Core;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using Seltevel.PlottingServices;
using static Module1;

namespace Seltevel.PlottingServices
{
    [Wrapper("AcPlDSDEntries")]
    public sealed class DsdEntryCollection : DisposableWrapper, System.Collections.ICollection
    {
        /// <summary>
        /// Passes autoDelete on to the base wrapper. DsdData.GetDsdEntryCollection passes true.
        /// </summary>
        internal DsdEntryCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary>
        /// Appends by inserting at the current count, then returns count minus one, which is the
        /// new element's index. For example, with 3 entries the value goes to index 3 and the
        /// method returns 3.
        /// </summary>
        public unsafe int Add(DsdEntry value)
        {
            NativeEntryCollection* wA;
            AcPlDSDEntry* wtpA = value.GetImpObj();
            wA = this.GetImpObj();
            acplDsdEntryCollectionInsertAt(wA, acplDsdEntryCollectionGetCount(wA), wtpA);
            int count = acplDsdEntryCollectionGetCount(wA) - 1;
            GC.KeepAlive(this);
            return count;
        }
        public void CopyTo(DsdEntry[] array, int index)
        {
            ICollectionCopyTo(array, index);
        }
        /// <summary>
        /// Accepts an index equal to the count, which appends. With 3 entries, indexes 0 to 3 are
        /// accepted, and 4 or -1 throw.
        /// </summary>
        public unsafe void Insert(int index, DsdEntry value)
        {
            {
                NativeEntryCollection* wA = this.GetImpObj();
                if (index >= 0)
                {
                    int intA = acplDsdEntryCollectionGetCount(wA);
                    if (index <= intA)
                    {
                        acplDsdEntryCollectionInsertAt(wA, index, value.GetImpObj());
                        GC.KeepAlive(this);
                        return;
                    }
                }
                throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Removes the whole range from 0 to count-1 in one native call; with 5 entries that is 0
        /// to 4. An empty collection skips the call, which would otherwise receive -1 as the last
        /// index.
        /// </summary>
        public unsafe void Clear()
        {
            int num2;
            NativeEntryCollection* wDA = this.GetImpObj();
            num2 = acplDsdEntryCollectionGetCount(wDA);
            if (num2 != 0)
            {
                acplDsdEntryCollectionRemoveAtEx(wDA, 0, num2 - 1);
            }
            GC.KeepAlive(this);
        }
        public IEnumerator GetEnumerator()
        {
            return new DsdEntryCollectionEnumerator(this);
        }
        /// <summary>
        /// Uses an exclusive upper bound, unlike Insert: with 3 entries, only indexes 0, 1 and 2
        /// can be removed.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            {
                NativeEntryCollection* wA = this.GetImpObj();
                if (index >= 0)
                {
                    int intA = acplDsdEntryCollectionGetCount(wA);
                    if (index < intA)
                    {
                        acplDsdEntryCollectionRemoveAt(wA, index);
                        GC.KeepAlive(this);
                        return;
                    }
                }
                throw new ArgumentOutOfRangeException();
            }
        }
        public unsafe int Count 
        {
            get
            {
                int intA = acplDsdEntryCollectionGetCount(this.GetImpObj());
                GC.KeepAlive(this);
                return intA;
            }
        }
        /// <summary>
        /// The getter builds a new DsdEntry over the native element on every read, so two reads of
        /// one index give distinct wrapper objects. The setter passes the value's native pointer to
        /// acplDsdEntryCollectionSetAt and, like RemoveAt, accepts only indexes below the count.
        /// </summary>
        public unsafe DsdEntry this[int index] 
        {
            get
            {
                {
                    NativeEntryCollection* wA = this.GetImpObj();
                    if (index >= 0)
                    {
                        int count = acplDsdEntryCollectionGetCount(wA);
                        if (index < count)
                        {
                            AcPlDSDEntry* unaA = acplDsdEntryCollectionGetAt(wA, index);
                            GC.KeepAlive(this);
                            return new DsdEntry(unaA, false);
                        }
                    }
                    throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                {
                    NativeEntryCollection* wA = this.GetImpObj();
                    if (index >= 0)
                    {
                        AcPlDSDEntry* wtpA;
                        int intA = acplDsdEntryCollectionGetCount(wA);
                        if (index < intA)
                        {
                            wtpA = value.GetImpObj();
                            acplDsdEntryCollectionSetAt(wA, index, wtpA);
                            GC.KeepAlive(this);
                            return;
                        }
                    }
                    throw new ArgumentOutOfRangeException();
                }
            }
        }
        internal unsafe NativeEntryCollection* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (NativeEntryCollection*)loadA;
        }
        bool System.Collections.ICollection.IsSynchronized 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        object System.Collections.ICollection.SyncRoot 
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Serves both the typed CopyTo and the explicit ICollection.CopyTo. index must lie inside
        /// the array even when nothing is copied, so an empty array always throws
        /// ArgumentOutOfRangeException. The array must then be one-dimensional and have room for
        /// Count items from index, or ArgumentException is thrown. Example: 3 entries copied into
        /// an array of length 5 from index 2 fill slots 2 to 4. From index 3 they would need 6
        /// slots, so that call throws.
        /// </summary>
        internal void ICollectionCopyTo(System.Array array, int index)
        {
            if (array == null)
            {
                throw new System.ArgumentNullException();
            }
            if ((index >= 0) && (index < array.Length))
            {
                if (((array.Rank == 1) && ((this.Count + index) <= array.Length)))
                {
                    IEnumerator enumerator = this.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            int num;
                            DsdEntry current = (DsdEntry)enumerator.Current;
                            num = index;
                            index = num + 1;
                            array.SetValue(current, num);
                        }
                    }
                    finally
                    {
                        // Disposes the enumerator only if it implements IDisposable.
                        // DsdEntryCollectionEnumerator implements only IEnumerator, so nothing is
                        // disposed for it.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                    GC.KeepAlive(this);
                    return;
                }
                throw new System.ArgumentException();
            }
            throw new System.ArgumentOutOfRangeException();
        }
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            this.ICollectionCopyTo(array, index);
        }
        /// <summary>
        /// Destroys the elements first, then frees the block with the same 24-byte size that
        /// GetDsdEntryCollection allocated. A null pointer skips both steps.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            NativeEntryCollection* wA = this.GetImpObj();
            if (wA != null)
            {
                acplDsdEntryCollectionDestroyContents(wA);
                delete((void*)wA, 24uL);
            }
            GC.KeepAlive(this);
        }
    }
}
