using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;



namespace Seltevel.PlottingServices
{
    /// <remarks>
    /// <para>
    /// This object cannot be constructed publically and must be retrieved from another object. The object should be disposed after use
    /// </para>
    /// </remarks>
    public sealed partial class PlotConfig : IDisposable
    {
        /// <summary>
        /// Not owned in any visible way. Freeing is left to ReleaseNative.
        /// </summary>
        unsafe AcPlPlotConfig* p_AcPlConf;

        unsafe internal PlotConfig(AcPlPlotConfig* p_AcPlCnf)
        {
            p_AcPlConf = p_AcPlCnf;
        }
        unsafe internal AcPlPlotConfig* GetImpObj()
        {
            return (p_AcPlConf);
        }

        /// <summary>
        /// Native resources are released only on explicit disposal, never from a finalizer path.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps this object reachable until disposal has finished.
            GC.KeepAlive(this);
        }
    }
}
