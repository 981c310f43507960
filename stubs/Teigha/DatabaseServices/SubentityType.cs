// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
namespace Teigha.DatabaseServices
{
    public enum SubentityType
    {
        Null = 0,
        Face = 1,
        Edge = 2,
        Vertex = 3
    }
}
