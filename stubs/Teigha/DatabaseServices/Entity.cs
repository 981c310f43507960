// Stand-in for the host's managed API (Teigha.DatabaseServices): only the members that the project calls.
// A wrapper of a native drawing entity.
using System;

namespace Teigha.DatabaseServices
{
    public partial class Entity : DBObject
    {
        protected Entity()
        {
        }

        protected internal Entity(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Asks the host to redraw the entity; the stand-in has no display, so nothing is drawn.
        /// </summary>
        public void Draw()
        {
        }
    }
}
