// Stand-in for the host's managed API (Teigha.GraphicsSystem): only the members that the project calls.
// A wrapper of a native graphics-system view.
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    public partial class View : DisposableWrapper
    {
        protected internal View(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
