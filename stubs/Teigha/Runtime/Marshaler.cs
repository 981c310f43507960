// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// Makes managed wrappers for native host objects.
using System;
using Teigha.GraphicsInterface;

namespace Teigha.Runtime
{
    public static class Marshaler
    {
        /// <summary>
        /// The wrapper of a native viewport draw context; a null pointer gives null.
        /// </summary>
        public static ViewportDraw ViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
        {
            return unmanagedPointer == IntPtr.Zero ? null : new ViewportDraw();
        }
    }
}
