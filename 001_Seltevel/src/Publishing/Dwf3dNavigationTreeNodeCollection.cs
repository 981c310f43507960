/*
 * Holds a reference to the node it was created for. Its only constructor is internal.
 */
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Publishing
{
    public sealed class Dwf3dNavigationTreeNodeCollection
    {
        Dwf3dNavigationTreeNode m_node;
        internal Dwf3dNavigationTreeNodeCollection(Dwf3dNavigationTreeNode node)
        {
            m_node = node;
        }
    }



}
