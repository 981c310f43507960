// Stand-in for the host's managed API (Teigha.Windows): only the members that the project calls.
namespace Teigha.Windows
{
    public partial class Window
    {
    }
}
