using System;
using Teigha.Core;

namespace Seltevel.Windows
{
    /// <summary>
    ///    The half of Window that attaches to the native window: by its CWnd or by its handle.
    ///</summary>
    public partial class Window
    {
        protected unsafe Window(CWnd* pWnd, bool autoDelete)
            : base((IntPtr)pWnd, autoDelete)
        {
        }

        protected unsafe Window(HWND__* hWnd, bool autoDelete)
            : base((IntPtr)hWnd, autoDelete)
        {
        }

        /// <summary>
        /// The native window handle; zero when no native window is attached.
        /// </summary>
        public unsafe IntPtr Handle
        {
            get
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                    return IntPtr.Zero;
                IntPtr hWnd = (IntPtr)pUnmanagedObject->GetSafeHwnd();
                GC.KeepAlive(this);
                return hWnd;
            }
        }

        /// <summary>
        /// Destroys the native window; does nothing when none is attached.
        /// </summary>
        public unsafe void Close()
        {
            AcUi.CWnd* pUnmanagedObject = this.GetWnd();
            if (pUnmanagedObject != null)
                pUnmanagedObject->DestroyWindow();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Hands the icon's handle to the native window as its small icon. A null icon is ignored.
        /// </summary>
        public unsafe void SetIcon(System.Drawing.Icon value)
        {
            AcUi.CWnd* pUnmanagedObject = this.GetWnd();
            if (pUnmanagedObject == null)
            {
                throw new System.NullReferenceException("Window handle is null");
            }
            if (value != null)
                pUnmanagedObject->SetIcon((HICON__*)value.Handle.ToPointer(), 0);
            GC.KeepAlive(this);
        }
    }
}
