/*
 * Wraps a native plot logger in a DisposableWrapper. Its only member, the private GetImpObj,
 * reinterprets the base UnmanagedObject as the logger pointer.
 */
using System;

using Teigha.Core;
using Teigha.Runtime;

using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;


namespace Seltevel.PlottingServices
{
    [Wrapper("AcPlPlotLogger")]
    public class PlotLogger : DisposableWrapper
    {
        private unsafe AcPlPlotLogger* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AcPlPlotLogger*)loadA;
        }
    }
}
