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

        private static readonly System.Collections.Generic.Dictionary<Type, RXClass> s_classes = new System.Collections.Generic.Dictionary<Type, RXClass>();

        /// <summary>
        /// The one class object of a wrapper type.
        /// </summary>
        public static RXClass GetClass(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            lock (s_classes)
            {
                RXClass rxClass;
                if (!s_classes.TryGetValue(type, out rxClass))
                    s_classes[type] = rxClass = new RXClass(type);
                return rxClass;
            }
        }

        /// <summary>
        /// Makes the wrapper of a native object. The stand-in engine keeps no class of its objects:
        /// they are wrapped as entities, the only kind that is handed to it.
        /// </summary>
        public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
                return null;
            return new Teigha.DatabaseServices.Entity(unmanagedPointer, autoDelete);
        }

        public RXClass GetRXClass()
        {
            return GetClass(GetType());
        }
    }
}
