// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
namespace Teigha.DatabaseServices
{
    public partial class MText : Entity
    {
        protected internal MText(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
