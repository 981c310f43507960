using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.Runtime;

namespace Seltevel.PlottingServices
{
    /// <summary>
    /// The plot configuration infos of a native collection, read one by one.
    /// </summary>
    public sealed class PlotConfigInfoCollection : DisposableWrapper, IEnumerable
    {
        internal PlotConfigInfoCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        public IEnumerator GetEnumerator()
        {
            return new PlotConfigInfoCollectionEnumerator(this);
        }
        public unsafe int Count
        {
            get
            {
                int intA = Module1.acplPlotConfigInfoCollectionGetCount(this.GetImpObj());
                GC.KeepAlive(this);
                return intA;
            }
        }
        internal unsafe NativeConfigCollection* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* loadA = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (NativeConfigCollection*)loadA;
        }
    }
}
