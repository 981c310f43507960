/*
 * Selected object picked at a single point. It stores the pick-point descriptor given to the
 * constructor and exposes it through PickPoint. ToString formats the base text and the descriptor
 * as "( base, descriptor )" using the given provider.
 */
using System;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
    public sealed class PickPointSelectedObject : SelectedObject
    {
        private PickPointDescriptor m_pickPointDes;

        public PickPointSelectedObject(ObjectId idObj, SelectionMethod met, IntPtr gsMarker, PickPointDescriptor des) :
            base(idObj, met, gsMarker)
        {
            m_pickPointDes = des;
        }

        [Obsolete("Use IntPtr overload instead.")]
        public PickPointSelectedObject(ObjectId idObj, SelectionMethod met, int gsMarker, PickPointDescriptor des) :
            base(idObj, met, gsMarker)
        {
            m_pickPointDes = des;
        }

        public string ToString(IFormatProvider fmPv)
        {
            // The argument array holds the base text first and the descriptor object second, and
            // string.Format turns the descriptor into text.
            object[] args = new object[2];

            var objArray1 = args;
            var str = base.ToString(fmPv);
            objArray1[0] = str;
            var objArray2 = args;
            var pickPointDes = m_pickPointDes;
            objArray2[1] = pickPointDes;
            var ret = string.Format(fmPv, "( {0}, {1} )", args);
            GC.KeepAlive(this);
            return ret;
        }

        public override string ToString()
        {
            // With a null provider, string.Format uses the current culture.
            return ToString(null);
        }

        public PickPointDescriptor PickPoint => m_pickPointDes;
    }
}
