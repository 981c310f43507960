// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
namespace Teigha.DatabaseServices
{
    public partial class DBText : Entity
    {
        public ObjectId TextStyleId
        {
            get { return ObjectId.Null; }
        }

        protected internal DBText(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
