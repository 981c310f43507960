// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
namespace Teigha.Runtime
{
    public enum ErrorStatus
    {
        OK = 0
    }
}
