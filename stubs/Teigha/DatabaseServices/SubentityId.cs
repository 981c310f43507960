// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// Identifies a subentity (face, edge, vertex...) of an entity by its type and index.
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public partial struct SubentityId
    {
        private readonly SubentityType m_type;
        private readonly IntPtr m_index;
        private readonly RXClass m_typeClass;

        public SubentityId(SubentityType type, IntPtr index)
        {
            m_type = type;
            m_index = index;
            m_typeClass = null;
        }

        public SubentityType Type
        {
            get { return m_type; }
        }

        public IntPtr IndexPtr
        {
            get { return m_index; }
        }

        public RXClass TypeClass
        {
            get { return m_typeClass; }
        }
    }
}
