/*
 * Defines an abstract selection set that wraps a native pointer and presents its selected objects
 * as a non-generic collection. Derived classes supply Count, the indexer, GetEnumerator and
 * GetObjectIds. The copying and formatting methods here are built only on Count and the indexer.
 * FromObjectIds returns the fully marshalled implementation, or null when given null.
 */
using Teigha.DatabaseServices;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

using static Teigha.Runtime.Interop;
using Teigha.Runtime;
using static Teigha.Runtime.RXClass;

namespace Seltevel.EditorInput
{
    public abstract class SelectionSet : DisposableWrapper, ICollection
    {
        //**************************************************************************/
        
        protected SelectionSet (IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
        {
        }

        ///<summary>
        /// Creates a "fully marshalled" selection set from the given collection of ObjectIds.
        ///</summary>
       
        public static SelectionSet FromObjectIds (ObjectId[] ids)
        {
            // A null array yields null instead of throwing; an empty array still creates a set.
            if (ids == null) { return null; }
            return new SelectionSetFullyMarshalled(ids);
        }

        //**********************************************************************
        
        public abstract ObjectId[] GetObjectIds();

        //**********************************************************************
        
        public string ToString(IFormatProvider fmPr)
        {
            // The result is "(" followed by each object's text and then ")", with no separator. An
            // empty set gives "()".
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            // Count is read again on every pass, so each iteration calls into the derived Count.
            for (int i = 0; i < Count; i++)
            {
                // Each element is formatted with the same provider, which may be null.
                SelectedObject so = this[i] as SelectedObject;
                sb.Append(so.ToString(fmPr));
            }
            sb.Append(")");
            string s = sb.ToString();
            GC.KeepAlive(this);
            return s;
        }

        public override string ToString()
        {
            // Passes a null provider on to every element.
            return ToString(null);
        }

        //**************************************************************************/
        // System.Collections.IEnumerable
        //**************************************************************************/

        /// <summary>
        /// returns an enumerator to this collection
        /// </summary>

        public abstract IEnumerator GetEnumerator();

        //**************************************************************************/
        // System.Collections.ICollection
        //**************************************************************************/

        /// <summary>
        /// returns the number of elements in the selection set
        /// </summary>
        
        public abstract Int32 Count { get; }

        /// <summary>
        /// returns the element of the selection set at the given index
        /// </summary>

        public abstract SelectedObject this[Int32 idx] { get; }

        /// <summary>
        /// Copies all elements of this selection set to the given one-dimensional array 
        /// starting at the given index
        /// </summary>
        
        public virtual void CopyTo(Array arr, Int32 idx)
        {
            // Element i goes to arr[i + idx]. If arr is too short, the IList indexer throws
            // partway through, and the earlier slots are already written.
            for (int i = 0; i < Count; i++)
            {
                ((IList)arr)[i + idx] = this[i];
            }
            GC.KeepAlive(this);
        }

        //**********************************************************************

        /// <summary>
        /// Copies all elements of this selection set to the given array of SelectedObjects
        /// starting at the given index
        /// </summary>

        public void CopyTo(SelectedObject[] arrSelObj, Int32 index)
        {
            // Typed form of the Array copy, with the same offsets. It writes straight into the
            // array and throws IndexOutOfRangeException partway if it runs past the end.
            for (int i = 0; i < Count; i++)
            {
                SelectedObject selObj = this[i];
                arrSelObj[ i + index] = selObj;
            }
        }

        /// <summary>
        /// Always returns false since the selection set is not synchronized
        /// </summary>

        public virtual bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always returns null
        /// </summary>
        
        public virtual object SyncRoot => null;
    }
}
