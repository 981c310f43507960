// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// A wrapper of a native curve entity.
using System;

namespace Teigha.DatabaseServices
{
    public partial class Curve : Entity
    {
        protected Curve()
        {
        }

        protected internal Curve(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
