/*
 * Sub-entity selected at a single point: it stores the descriptor passed in and exposes it through
 * PickPoint. ToString joins the base text and the descriptor inside parentheses.
 */
using System;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
    public sealed class PickPointSelectedSubObject : SelectedSubObject
    {
        private PickPointDescriptor m_descriptor;

        public PickPointSelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker,
            PickPointDescriptor descriptor) : base(path, method, gsMarker)
        {
            m_descriptor = descriptor;
        }

        [Obsolete("Use IntPtr overload instead.")]
        public PickPointSelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker,
            PickPointDescriptor descriptor) : base(path, method, gsMarker)
        {
            m_descriptor = descriptor;
        }

        public string ToString(IFormatProvider provider)
        {
            // No spaces appear inside the parentheses, so base text A and descriptor B yield
            // "(A,B)".
            var ret = string.Format(provider, "({0},{1})", base.ToString(provider), m_descriptor);
            GC.KeepAlive(this);
            return ret;
        }

        public override string ToString()
        {
            // A null provider makes string.Format fall back to the current culture.
            return ToString(null);
        }

        public PickPointDescriptor PickPoint => m_descriptor;
    }
}
