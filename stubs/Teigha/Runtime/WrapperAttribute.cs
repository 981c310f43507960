// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// Names the native class that a managed wrapper class stands for.
namespace Teigha.Runtime
{
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false)]
    public sealed partial class WrapperAttribute : System.Attribute
    {
        private readonly string m_wrappedClassName;

        public WrapperAttribute(string wrappedClassName)
        {
            m_wrappedClassName = wrappedClassName;
        }

        public string WrappedClassName
        {
            get { return m_wrappedClassName; }
        }
    }
}
