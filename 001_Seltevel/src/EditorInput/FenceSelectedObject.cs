/*
 * Selected object picked by a fence. It carries the pick-point descriptors where the fence crossed
 * it, as passed to the constructor, and returns them from GetIntersectionPoints. ToString wraps
 * the base text and each descriptor's text in one pair of parentheses.
 */
using System;
using System.Text;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
    public sealed class FenceSelectedObject : SelectedObject
    {
        private PickPointDescriptor[] m_des;

        public FenceSelectedObject(ObjectId objId, SelectionMethod selMet, IntPtr gsMarker,
            PickPointDescriptor[] pickPntDesArr) : base(objId, selMet, gsMarker)
        {
            // The array reference is stored as given, so GetIntersectionPoints hands back that
            // same array and changes made through it are visible here.
            m_des = pickPntDesArr;
        }

        [Obsolete("Use IntPtr overload instead.")]
        public FenceSelectedObject(ObjectId objId, SelectionMethod selMet, int gsMarker,
            PickPointDescriptor[] pickPntDesArr) : base(objId, selMet, gsMarker)
        {
            m_des = pickPntDesArr;
        }

        public PickPointDescriptor[] GetIntersectionPoints()
        {
            return m_des;
        }

        public string ToString(IFormatProvider fmPv)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("(");
            stringBuilder.Append(base.ToString(fmPv));
            var pickPointDescriptorArray = m_des;
            // Descriptors are appended with no separator between them; an empty array yields just
            // the parenthesised base text, and a null array throws NullReferenceException.
            for (var index = 0; index < pickPointDescriptorArray.Length; ++index)
            {
                var pickPointDescriptor = pickPointDescriptorArray[index];
                stringBuilder.Append(pickPointDescriptor.ToString(fmPv));
            }

            stringBuilder.Append(")");
            var str = stringBuilder.ToString();
            GC.KeepAlive(this);
            return str;
        }

        public override string ToString()
        {
            // Passes a null provider, which the base ToString and each descriptor's ToString
            // receive unchanged.
            return ToString(null);
        }
    }
}
