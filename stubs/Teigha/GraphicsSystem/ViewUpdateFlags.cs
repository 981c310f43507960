// Stand-in for the host's managed API (Teigha.GraphicsSystem): only the members that the project calls.
namespace Teigha.GraphicsSystem
{
    public enum ViewUpdateFlags
    {
        None = 0
    }
}
