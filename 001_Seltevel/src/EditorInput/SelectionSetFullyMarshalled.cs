/*
 * Implements the selection set over a managed ArrayList of SelectedObject values. Count, the
 * indexer and the enumerator each call CommonConstruct before reading m_imp, and each keeps the
 * wrapper alive until its read is done.
 */
using System;

namespace Seltevel.EditorInput;
    /// <summary>
    /// fully marshalled selection set
    /// </summary>

    internal sealed partial class SelectionSetFullyMarshalled : SelectionSet
    {
        #region Private fields
		
        /// <summary>
        /// The indexer casts every element to SelectedObject, so an element of any other type would
        /// throw InvalidCastException there.
        /// </summary>
        private System.Collections.ArrayList m_imp;

        #endregion
        
        //**************************************************************************/
        
        internal SelectionSetFullyMarshalled(IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,autoDelete)
        {
        }

        //**************************************************************************/
        // implementing System.Collections.IEnumerable
        //**************************************************************************/

        public sealed override System.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator comes straight from the ArrayList, so changing m_imp during
            // enumeration makes it throw on the next step.
            CommonConstruct();
            System.Collections.IEnumerator ret = m_imp.GetEnumerator();
            GC.KeepAlive(this);
            return ret;
        }

        //**************************************************************************/
        // implementing System.Collections.ICollection
        //**************************************************************************/

        public sealed override int Count
        {
            get
            {
                // Runs before every read of m_imp.
                CommonConstruct();
                int ret = m_imp.Count;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public sealed override SelectedObject this[int idx]
        {
            get
            {
                CommonConstruct();
                // An idx outside the range 0 to Count − 1 makes ArrayList throw
                // ArgumentOutOfRangeException.
                SelectedObject ret = (SelectedObject) (m_imp[idx]);
                GC.KeepAlive(this);
                return ret;
            }
        }

    }

//**************************************************************************/
// End of file
//**************************************************************************/
