// Stand-in for the host's managed API (Teigha.Colors): only the members that the project calls.
namespace Teigha.Colors
{
    public partial class Color
    {
    }
}
