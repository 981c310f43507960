/*
 * Wraps a native user-interaction object tied to an editor's document, which can be created only
 * while the given window is the active one. Each of the three constructors checks that a WPF
 * window, a raw handle or a WinForms control is the active window. It then allocates 40 bytes and
 * passes them, with the document's native object, to Module1.tjq. Dispose, or End, which calls it,
 * hands the pointer to Module1.tjr and frees the memory a single time.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using Seltevel.ApplicationServices;

namespace Seltevel.EditorInput
{
    public sealed unsafe class EditorUserInteraction : IDisposable
    {
        /// <summary>
        /// Owned native pointer; null when the allocation failed or after Dispose.
        /// </summary>
        private MgUserInteraction* m_pUI;

        internal EditorUserInteraction(Editor editor, Window window)
        {
            if (window != null && editor != null)
            {
                var windowInteropHelper = new WindowInteropHelper(window);
                if (windowInteropHelper == null)
                    throw new ArgumentNullException("Invalid window");

                var handle = windowInteropHelper.Handle;
                // The window's handle must equal the active window's handle, otherwise
                // construction throws ArgumentException before any memory is allocated.
                if ((nint)handle.ToPointer() != (nint)Module1.GetActiveWindow())
                    throw new ArgumentException("Window is not active");

                var mem = (MgUserInteraction*)Module1.@new(40UL);
                // ownsMem turns true only after tjq returns, so if tjq throws, the finally block
                // frees the 40 bytes instead of leaking them.
                var ownsMem = false;
                try
                {
                    // If the allocation returned null, m_pUI stays null and ReleaseNative later
                    // skips the native release.
                    m_pUI = mem == null ? null : Module1.tjq(mem, editor.Document.GetImpObj(), true);

                    ownsMem = true;
                }
                finally
                {
                    if (!ownsMem)
                        Module1.delete(mem, 40UL);
                }

                GC.KeepAlive(this);
            }
            else
            {
                // Reached when either the window or the editor is null.
                throw new ArgumentNullException("Invalid window");
            }
        }

        /// <summary>
        /// Takes a raw window handle; the only check made is that it equals the active window.
        /// </summary>
        internal EditorUserInteraction(Editor editor, nint hwnd)
        {
            if ((nint)((IntPtr)hwnd).ToPointer() != (nint)Module1.GetActiveWindow())
                throw new ArgumentException("Window is not active");

            var mem = (MgUserInteraction*)Module1.@new(40UL);
            var ownsMem = false;
            try
            {
                m_pUI = mem == null ? null : Module1.tjq(mem, editor.Document.GetImpObj(), true);

                ownsMem = true;
            }
            finally
            {
                if (!ownsMem)
                    Module1.delete(mem, 40UL);
            }

            GC.KeepAlive(this);
        }

        internal EditorUserInteraction(Editor editor, System.Windows.Forms.Control modalForm)
        {
            if (modalForm != null && editor != null)
            {
                var handle = modalForm.Handle;
                if ((nint)handle.ToPointer() != (nint)Module1.GetActiveWindow())
                    throw new ArgumentException("Form is not active");

                var mem = (MgUserInteraction*)Module1.@new(40UL);
                var ownsMem = false;
                try
                {
                    m_pUI = mem == null ? null : Module1.tjq(mem, editor.Document.GetImpObj(), true);

                    ownsMem = true;
                }
                finally
                {
                    if (!ownsMem)
                        Module1.delete(mem, 40UL);
                }

                GC.KeepAlive(this);
            }
            else
            {
                // Reached when either the control or the editor is null.
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Clearing m_pUI afterwards turns a second Dispose or End into a no-op instead of a second
        /// release.
        /// </summary>
        private void ReleaseNative()
        {
            var pUi = m_pUI;
            if (pUi != null)
            {
                Module1.tjr(pUi);
                Module1.delete(pUi, 40UL);
            }

            m_pUI = null;
        }

        public void End()
        {
            this.Dispose();
        }

        /// <summary>
        /// Only the disposing path releases anything; with disposing false the native object is
        /// left alone.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
