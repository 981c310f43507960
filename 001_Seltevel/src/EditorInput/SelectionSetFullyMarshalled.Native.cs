/*
 * Fills the fully marshalled selection set: from an array of ids, from a native id array or from a
 * native selection set name. Every object is kept as a SelectedObject in m_imp.
 */
using System;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput;

    internal sealed partial class SelectionSetFullyMarshalled
    {
        internal SelectionSetFullyMarshalled(ObjectId[] ids) : base(IntPtr.Zero, false)
        {
            m_imp = new System.Collections.ArrayList(ids.Length);
            foreach (ObjectId id in ids)
            {
                m_imp.Add(new SelectedObject(id, SelectionMethod.NonGraphical, IntPtr.Zero));
            }
        }

        internal unsafe SelectionSetFullyMarshalled(NativeBlockPointer* dbObjArr)
            : this(Module1.ToObjectIdArray(dbObjArr))
        {
        }

        /// <summary>
        /// Reads the ids of the named native selection set, which stays owned by the native side.
        /// </summary>
        internal unsafe SelectionSetFullyMarshalled(long* selName)
            : this(Module1.acedSSGetIds(selName))
        {
        }

        /// <summary>
        /// Makes sure the object list exists before it is read.
        /// </summary>
        private void CommonConstruct()
        {
            if (m_imp == null)
            {
                m_imp = new System.Collections.ArrayList();
            }
        }

        public sealed override ObjectId[] GetObjectIds()
        {
            CommonConstruct();
            ObjectId[] ids = new ObjectId[m_imp.Count];
            for (int i = 0; i < ids.Length; i++)
            {
                ids[i] = ((SelectedObject)m_imp[i]).ObjectId;
            }
            GC.KeepAlive(this);
            return ids;
        }
    }
