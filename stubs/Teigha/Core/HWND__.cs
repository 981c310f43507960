// Stand-in for the host's managed API (Teigha.Core): the native window handle type that the project
// passes around as a pointer; it has no members.
namespace Teigha.Core
{
    public unsafe partial struct HWND__
    {
    }
}
