// Stand-in for the host's managed API (Teigha.Geometry): only the members that the project calls.
namespace Teigha.Geometry
{
    public partial class Point3dCollection
    {
    }
}
