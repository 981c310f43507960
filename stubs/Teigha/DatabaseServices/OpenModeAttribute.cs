// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// Names the mode in which a method's object is to be opened.
using System;

namespace Teigha.DatabaseServices
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = true)]
    public sealed class OpenModeAttribute : Attribute
    {
        private readonly OpenMode m_openMode;

        public OpenModeAttribute(OpenMode openMode)
        {
            m_openMode = openMode;
        }

        public OpenMode OpenMode
        {
            get { return m_openMode; }
        }
    }
}
