/*
 * Window lets managed code control the location, size, visibility and show state of a native
 * window, reached through the wrapper's UnmanagedObject pointer. Getters read the native window
 * rectangle in pixels and convert it with the application's coordinate helpers. Setters convert
 * back to pixels and call SetWindowPos with flags that leave the other dimension and the z-order
 * untouched. The System.Drawing get and set methods and the obsolete Size and Location properties
 * all route through these device-independent properties. Disposal closes the native window through
 * DeleteUnmanagedObject, and only then does the base wrapper finish its own disposal.
 */
using System;
using System.Drawing;
using System.Runtime;
using System.Drawing.Imaging;
using System.Windows;
using Teigha.Core;
using static Module1;

namespace Seltevel.Windows
{
    /// <summary>
    ///    This class defines the base class to wrap all the application's windows.
    ///</summary>
    public partial class Window : Teigha.Runtime.DisposableWrapper, System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// Suppresses finalization before closing, so the finalizer path does not run again for a
        /// window already closed here.
        /// </summary>
        private void dispose()
        {
            GC.SuppressFinalize(this);
            finalizeUnmanagedObject();
        }
        /// <summary>
        /// The position goes through two conversions: pixels to device-independent units in
        /// DeviceIndependentLocation, then to a System.Drawing point.
        /// </summary>
        public System.Drawing.Point GetLocation()
        {
            System.Drawing.Point location = Seltevel.ApplicationServices.Application.ToSystemDrawingPoint(DeviceIndependentLocation);
            GC.KeepAlive(this);
            return location;
        }
        public System.Drawing.Size GetSize()
        {
            // Read in device-independent units first, then converted. This mirrors GetLocation.
            System.Windows.Size s = DeviceIndependentSize;            
            System.Drawing.Size size = Seltevel.ApplicationServices.Application.ToSystemDrawingSize(s);
            GC.KeepAlive(this);
            return size;
        }
        /// <summary>
        /// Converts to device-independent units, then hands off to the property setter, which
        /// converts to pixels.
        /// </summary>
        public void SetLocation(System.Drawing.Point value)
        {
            System.Windows.Point location = Seltevel.ApplicationServices.Application.ToSystemWindowsPoint(value);
            DeviceIndependentLocation  = location;
            GC.KeepAlive(this);
        }
        public void SetSize(System.Drawing.Size value)
        {
            System.Windows.Size size = Seltevel.ApplicationServices.Application.ToSystemWindowsSize(value);
            DeviceIndependentSize  = size;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns (1, 1) when no device context is obtained. Otherwise each GetDeviceCaps reading
        /// is divided by 96, so a reading of 144 gives a scale of 1.5. The DC is released only
        /// inside the branch that obtained it.
        /// </summary>
        public static unsafe System.Windows.Vector GetDeviceIndependentScale(IntPtr hWnd)
        {
            System.Windows.Vector ret = new System.Windows.Vector(1.0, 1.0);
            Teigha.Core.HWND__* phWnd = (Teigha.Core.HWND__*)hWnd.ToPointer();
            HDC__* hDC = GetWindowDC(phWnd);
            if (hDC!=null)
            {
                ret.X = GetDeviceCaps(hDC, 88) / 96.0;
                ret.Y = GetDeviceCaps(hDC, 90) / 96.0;
                ReleaseDC(phWnd, hDC);
            }
            return ret;
        }
        private void finalizeUnmanagedObject()
        {
            DeleteUnmanagedObject();
        }
        /// <summary>
        /// For this wrapper, freeing the native object means closing the window.
        /// </summary>
        protected override void  DeleteUnmanagedObject()
        {
 	        this.Close();
        }
        /// <summary>
        /// Reinterprets the wrapper's stored handle as a CWnd pointer. Every property below checks
        /// the result and throws NullReferenceException if it is null.
        /// </summary>
        private protected virtual unsafe AcUi.CWnd* GetWnd()
        {
            IntPtr tempObj = this.UnmanagedObject;
            void* pUnmanagedObject = tempObj.ToPointer();
            GC.KeepAlive(this);
            return (AcUi.CWnd*)pUnmanagedObject;
        }

        public virtual unsafe System.Windows.Point DeviceIndependentLocation
        {
            get
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }
                // Only the rectangle's top-left corner is used, in screen pixels, before
                // conversion to device-independent units.
                tagRECT rect;
                pUnmanagedObject->GetWindowRect(&rect);
                Seltevel.ApplicationServices.Core.POINT location;
                location.x = rect.left;
                location.y = rect.top;
                System.Windows.Point result = Seltevel.ApplicationServices.Core.Application.ConvertToDeviceIndependentCoords(location);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }
                Seltevel.ApplicationServices.Core.POINT location =
                   Seltevel.ApplicationServices.Core.Application.ConvertToPixelCoords(value);
                // SWP_NOSIZE makes the zero width and height ignored, SWP_NOZORDER makes the null
                // insert-after window ignored, and SWP_NOACTIVATE keeps focus where it is.
                pUnmanagedObject->SetWindowPos(null, location.x,
                    location.y, 0, 0, AcUi.SWP.SWP_NOSIZE | AcUi.SWP.SWP_NOZORDER | AcUi.SWP.SWP_NOACTIVATE );
                GC.KeepAlive(this);
            }
        }

        public virtual unsafe System.Windows.Size DeviceIndependentSize
        {
            get
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }
                tagRECT rect;
                pUnmanagedObject->GetWindowRect(&rect);
                Seltevel.ApplicationServices.Core.POINT size;
                // Width and height come from the rectangle's extents. For example, left 100 and
                // right 900 give 800 pixels, which are then converted as if they were a point.
                size.x = rect.right - rect.left;
                size.y = rect.bottom - rect.top;
                System.Windows.Point result = Seltevel.ApplicationServices.Core.Application.ConvertToDeviceIndependentCoords(size);
                GC.KeepAlive(this);
                return new System.Windows.Size(result.X, result.Y);
            }
            set
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }
                Seltevel.ApplicationServices.Core.POINT size =
                   Seltevel.ApplicationServices.Core.Application.ConvertToPixelCoords(new System.Windows.Point(value.Width, value.Height));
                // SWP_NOMOVE makes the zero x and y ignored, so only the size changes.
                pUnmanagedObject->SetWindowPos(null, 0, 0, size.x, size.y,
                    AcUi.SWP.SWP_NOMOVE | AcUi.SWP.SWP_NOZORDER | AcUi.SWP.SWP_NOACTIVATE);
                GC.KeepAlive(this);
            }
        }

        public virtual unsafe bool Visible
        {
            get
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }
                // Any nonzero native result counts as visible.
                bool result = pUnmanagedObject->IsWindowVisible() != 0;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }
                if (value)
                {
                    pUnmanagedObject->ShowWindow(AcUi.Show.SW_SHOW);
                }
                else
                {
                    pUnmanagedObject->ShowWindow(AcUi.Show.SW_HIDE);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Setter only. Any state other than Maximized or Minimized, including Normal, falls
        /// through to SW_NORMAL.
        /// </summary>
        public unsafe System.Windows.Forms.FormWindowState WindowState
        {
            set
            {
                AcUi.CWnd* pUnmanagedObject = this.GetWnd();
                if (pUnmanagedObject == null)
                {
                    throw new System.NullReferenceException("Window handle is null");
                }

                if (value == System.Windows.Forms.FormWindowState.Maximized)
                {
                    pUnmanagedObject->ShowWindow(AcUi.Show.SW_MAXIMIZE);
                }
                else if (value == System.Windows.Forms.FormWindowState.Minimized)
                {
                    pUnmanagedObject->ShowWindow(AcUi.Show.SW_SHOWMINIMIZED);
                }
                else
                {
                    pUnmanagedObject->ShowWindow(AcUi.Show.SW_NORMAL);
                }
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Reading always throws NotSupportedException, while setting forwards to SetIcon.
        /// </summary>
        [Obsolete("Use GetIcon/SetIcon methods")]
        virtual public System.Drawing.Icon Icon
        {
            get { throw new NotSupportedException(); }
            set { SetIcon(value); }
        }
        
        [Obsolete("Use GetSize/SetSize methods")]
        virtual public System.Drawing.Size Size
        {
            get { return GetSize(); }
            set { SetSize(value); }
        }

        [Obsolete("Use GetSize/SetSize methods")]
        virtual public System.Drawing.Point Location
        {
            get { return GetLocation();}
            set { SetLocation(value);}
        }
        /// <summary>
        /// In both branches, the base Dispose runs in a finally block, so the wrapper's own cleanup
        /// happens even if closing the window throws. The finalizer path (false) closes the window
        /// directly, skipping SuppressFinalize.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    finalizeUnmanagedObject();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

    };
}
