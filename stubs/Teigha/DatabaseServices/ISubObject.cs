// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// A part of a database object that is reached through that object, its parent.
namespace Teigha.DatabaseServices
{
    public interface ISubObject
    {
        DBObject Parent { get; }
    }
}
