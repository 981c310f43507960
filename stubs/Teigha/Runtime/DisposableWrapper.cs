// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// A managed wrapper around a native object pointer: it keeps the pointer in UnmanagedObject, and
// when it owns the object (AutoDelete) it has DeleteUnmanagedObject free it once, on Dispose or
// on finalization.
using System;
using System.Reflection;

namespace Teigha.Runtime
{
    public abstract partial class DisposableWrapper : MarshalByRefObject, IDisposable
    {
        private IntPtr m_unmanagedObject;
        private bool m_autoDelete;
        private bool m_disposed;

        protected DisposableWrapper()
        {
        }

        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_unmanagedObject = unmanagedPointer;
            m_autoDelete = autoDelete;
        }

        ~DisposableWrapper()
        {
            Dispose(false);
        }

        public IntPtr UnmanagedObject
        {
            get { return m_unmanagedObject; }
        }

        public bool AutoDelete
        {
            get { return m_autoDelete; }
            set { m_autoDelete = value; }
        }

        public bool IsDisposed
        {
            get { return m_disposed; }
        }

        /// <summary>
        /// Frees the native object; called at most once, and only while the wrapper owns it.
        /// </summary>
        protected virtual void DeleteUnmanagedObject()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (m_disposed)
                return;
            if (m_autoDelete && m_unmanagedObject != IntPtr.Zero)
                DeleteUnmanagedObject();
            m_unmanagedObject = IntPtr.Zero;
            m_disposed = true;
        }

        /// <summary>
        /// Takes a new native object, freeing the one held before if it was owned.
        /// </summary>
        public void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (m_autoDelete && m_unmanagedObject != IntPtr.Zero && m_unmanagedObject != unmanagedPointer)
                DeleteUnmanagedObject();
            m_unmanagedObject = unmanagedPointer;
            m_autoDelete = autoDelete;
            m_disposed = false;
        }

        /// <summary>
        /// Gives up the native object without freeing it.
        /// </summary>
        public void Detach()
        {
            m_unmanagedObject = IntPtr.Zero;
            m_autoDelete = false;
        }

        /// <summary>
        /// Makes a wrapper of the given type through its (IntPtr, bool) constructor.
        /// </summary>
        public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
                return null;
            return (DisposableWrapper)Activator.CreateInstance(type,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { unmanagedPointer, autoDelete }, null);
        }
    }
}
