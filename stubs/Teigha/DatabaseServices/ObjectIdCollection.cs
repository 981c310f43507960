// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
namespace Teigha.DatabaseServices
{
    public partial class ObjectIdCollection
    {
        private readonly System.Collections.Generic.List<ObjectId> m_ids = new System.Collections.Generic.List<ObjectId>();

        public void Add(ObjectId id)
        {
            m_ids.Add(id);
        }
    }
}
