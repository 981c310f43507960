// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// Base of the wrappers of native runtime objects.
using System;

namespace Teigha.Runtime
{
    public partial class RXObject : DisposableWrapper
    {
        protected RXObject()
        {
        }

        protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
