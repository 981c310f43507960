/*
 * Event data for a point monitor. It keeps the native input, result and monitor pointers and
 * builds an InputPointContext over the input pointer on first request. Dispose disposes that
 * context, if one was created, and clears the pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Seltevel.EditorInput
{
    public sealed unsafe class PointMonitorEventArgs : EventArgs, IDisposable
    {
        internal InputPointContext m_context;
        internal AcEdInputPoint* m_pInputParams;
        internal AcMgPointMonitor* m_pMonitor;
        internal AcEdInputPointMonitorResult* m_pResultParams;

        /// <summary>
        /// Stores the pointers only; nothing native is read until Context is requested.
        /// </summary>
        internal PointMonitorEventArgs(AcEdInputPoint* pInputParams, AcEdInputPointMonitorResult* pResultParams,
            AcMgPointMonitor* pMonitor)
        {
            m_context = null;
            m_pInputParams = pInputParams;
            m_pMonitor = pMonitor;
            m_pResultParams = pResultParams;
        }

        public InputPointContext Context
        {
            get
            {
                // Created once and cached, so every handler reading Context shares the same
                // instance.
                if (m_context == null)
                    m_context = new InputPointContext(m_pInputParams);

                return m_context;
            }
        }

        private void ReleaseNative()
        {
            // The context is disposed first, then the pointers are cleared; m_context stays set,
            // so a later Context read returns the disposed instance.
            var context = m_context;
            context?.Dispose();
            m_pInputParams = null;
            m_pMonitor = null;
            m_pResultParams = null;
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
