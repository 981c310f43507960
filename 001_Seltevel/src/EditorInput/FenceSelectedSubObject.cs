/*
 * Sub-entity counterpart of the fence selection: it stores a full sub-entity path with the
 * descriptors of the points where the fence crossed it. ToString builds "(" plus the base text
 * plus each descriptor's text plus ")".
 */
using System;
using System.Text;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
    public sealed class FenceSelectedSubObject : SelectedSubObject
    {
        private PickPointDescriptor[] m_descriptor;

        public FenceSelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker,
            PickPointDescriptor[] descriptors) : base(path, method, gsMarker)
        {
            // Keeps the caller's array reference, so the caller and GetIntersectionPoints share
            // one array.
            m_descriptor = descriptors;
        }

        [Obsolete("Use IntPtr overload instead.")]
        public FenceSelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker,
            PickPointDescriptor[] descriptors) : base(path, method, gsMarker)
        {
            m_descriptor = descriptors;
        }

        public PickPointDescriptor[] GetIntersectionPoints()
        {
            return m_descriptor;
        }

        public string ToString(IFormatProvider provider)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("(");
            stringBuilder.Append(base.ToString(provider));
            var descriptorArray = m_descriptor;
            // No separator is written; with base text S and descriptors D1 and D2 the result is
            // "(SD1D2)". A null array throws NullReferenceException here.
            for (var index = 0; index < descriptorArray.Length; ++index)
            {
                var pickPointDescriptor = descriptorArray[index];
                stringBuilder.Append(pickPointDescriptor.ToString(provider));
            }

            stringBuilder.Append(")");
            var str = stringBuilder.ToString();
            GC.KeepAlive(this);
            return str;
        }

        public override string ToString()
        {
            // Delegates with a null provider, leaving the choice of format to the base and
            // descriptor ToString methods.
            return ToString(null);
        }
    }
}
