/*
 * Wraps a native plot engine in a DisposableWrapper. GetImpObj reinterprets the base
 * UnmanagedObject as the engine pointer, and Destroy releases the wrapper by calling Dispose.
 */
using System;

using Teigha.Core;
using Teigha.Colors;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.PlottingServices
{
    public sealed class PlotEngine : DisposableWrapper
    {
        internal unsafe AcPlPlotEngine* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AcPlPlotEngine*)loadA;
        }
        public void Destroy()
        {
            if (this != null)
            {
                this.Dispose();
            }
            GC.KeepAlive(this);
        }
    }
}
