/*
 * Wraps a native navigation tree node in a DisposableWrapper. Children is a plain managed field
 * rather than a value read from the native node: it starts as null and returns whatever was last
 * assigned. GetImpObj is private and reinterprets the base UnmanagedObject as the node pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Colors;

namespace Seltevel.Publishing
{
    [Wrapper("Ac3dDwfNavTreeNode")]
    public class Dwf3dNavigationTreeNode : DisposableWrapper
    {
        Dwf3dNavigationTreeNodeCollection m_children;
        internal Dwf3dNavigationTreeNode(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
        : base(unmanagedPointer, autoDelete)
        { }
        private unsafe Ac3dDwfNavTreeNode* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (Ac3dDwfNavTreeNode*)loadA;
        }
        public Dwf3dNavigationTreeNodeCollection Children 
        { 
            get
            {
                return m_children;
            }
            set
            {
                m_children = value;
            }
        }

    }
}
