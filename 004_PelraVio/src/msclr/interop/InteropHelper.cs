/*
 * Helpers for handing managed strings to native code and releasing native buffers afterwards.
 * UnicodeStringMarshaller copies a string into unmanaged memory and writes the pointer into the
 * caller's slot, NativeBufferHandle passes its buffer pointer to Module1.afe when disposed, and
 * marshal_context disposes every IDisposable in its clean-up list when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;
    }

    internal class NativeBufferHandle : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        private unsafe void ReleaseBuffer()
        {
            Module1.afe(_ptr);
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            // Both branches pass _ptr to Module1.afe; disposing only decides whether that happens
            // inline or through ReleaseBuffer.
            if (disposing)
            {
                Module1.afe(_ptr);
                GC.KeepAlive(this);
                return;
            }
            ReleaseBuffer();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    internal class UnicodeStringMarshaller : context_node_base, IDisposable
    {
        private nint _ip;

        /// <summary>
        /// The pointer written to *_to_object stays valid only until Dispose frees the memory; a
        /// null string gives IntPtr.Zero, which FreeBuffer skips.
        /// </summary>
        public unsafe UnicodeStringMarshaller(char** _to_object, string _from_object)
        {
            IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
            _ip = intPtr;
            *_to_object = (char*)((IntPtr)_ip).ToPointer();
        }

        private void FreeBuffer()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            FreeBuffer();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        /// <summary>
        /// Disposes entries in insertion order, skipping any that are not IDisposable; the list
        /// itself is left unchanged.
        /// </summary>
        private void CleanUp()
        {
            LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
            if (!enumerator.MoveNext())
            {
                return;
            }
            do
            {
                (enumerator.Current as IDisposable)?.Dispose();
            }
            while (enumerator.MoveNext());
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanUp();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
