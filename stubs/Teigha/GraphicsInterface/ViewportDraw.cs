// Stand-in for the host's managed API (Teigha.GraphicsInterface): only the members that the project calls.
namespace Teigha.GraphicsInterface
{
    public partial class ViewportDraw
    {
    }
}
