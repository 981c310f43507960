// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// The host's exception carries the native error status that caused it.
namespace Teigha.Runtime
{
    public class Exception : System.Exception
    {
        private readonly ErrorStatus m_status;

        public Exception(ErrorStatus status) : base(string.Format("ErrorStatus {0}", (int)status))
        {
            m_status = status;
        }

        public ErrorStatus ErrorStatus
        {
            get { return m_status; }
        }
    }
}
