// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// The runtime class (type description) of a native object.
using System;

namespace Teigha.Runtime
{
    public partial class RXClass : RXObject
    {
        protected internal RXClass(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        private Type m_runtimeType;

        /// <summary>
        /// The class of a managed wrapper type.
        /// </summary>
        internal RXClass(Type runtimeType)
        {
            m_runtimeType = runtimeType;
        }

        public string Name
        {
            get { return m_runtimeType == null ? string.Empty : m_runtimeType.Name; }
        }

        /// <summary>
        /// True when this class is the other class or derives from it.
        /// </summary>
        public bool IsDerivedFrom(RXClass other)
        {
            return other != null && m_runtimeType != null && other.m_runtimeType != null && other.m_runtimeType.IsAssignableFrom(m_runtimeType);
        }

        /// <summary>
        /// The managed wrapper type of the class.
        /// </summary>
        public Type GetRuntimeType()
        {
            return m_runtimeType;
        }
    }
}
