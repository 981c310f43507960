/*
 * Derives from PlotProgress and can be built only by derived types in this assembly, through a
 * private protected constructor that forwards the pointer and autoDelete flag. GetImpObj reads the
 * base UnmanagedObject as a progress-dialog pointer, and Destroy releases the wrapper by calling
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Core;
using Teigha.Runtime;

namespace Seltevel.PlottingServices
{
    public class PlotProgressDialog : PlotProgress
    {
        /// <exclude/>
        private protected PlotProgressDialog(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }
        /// <exclude/>
        unsafe AcPlPlotProgress* p_PltPrgDlg;
        public void Destroy()
        {
            if (this != null)
            {
                this.Dispose();
            }
            GC.KeepAlive(this);
        }
        internal unsafe AcPlPlotProgressDialog* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AcPlPlotProgressDialog*)loadA;
        }
    }
}
