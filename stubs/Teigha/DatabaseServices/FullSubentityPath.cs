// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
namespace Teigha.DatabaseServices
{
    public partial struct FullSubentityPath
    {
        private readonly ObjectId[] m_ids;
        private readonly SubentityId m_subentId;

        public FullSubentityPath(ObjectId[] objectIds, SubentityId subentId)
        {
            m_ids = objectIds;
            m_subentId = subentId;
        }
    }
}
