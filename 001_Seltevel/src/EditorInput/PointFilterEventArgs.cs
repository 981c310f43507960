/*
 * Event data for a point filter. It keeps the native input, result and filter pointers and wraps
 * the result pointer in a PointFilterResult at construction. It builds an InputPointContext over
 * the input pointer the first time Context is read. CallNext starts true and can be changed freely
 * by a handler. Dispose disposes the context if one was created and then clears the pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Seltevel.EditorInput
{
    public sealed unsafe class PointFilterEventArgs : EventArgs, IDisposable
    {
        private bool m_callNext;
        private InputPointContext m_context;
        private AcMgPointFilter* m_pFilter;
        private AcEdInputPoint* m_pInputParams;
        private AcEdInputPointFilterResult* m_pResultParams;
        private PointFilterResult m_result;

        internal PointFilterEventArgs(AcEdInputPoint* pInputParams, AcEdInputPointFilterResult* pResultParams,
            AcMgPointFilter* pFilter)
        {
            m_callNext = true;
            m_pResultParams = pResultParams;
            m_pInputParams = pInputParams;
            m_context = null;
            m_pFilter = pFilter;
            // The result wrapper is created at once, so Result never returns null.
            m_result = new PointFilterResult(m_pResultParams, m_pFilter);
        }

        public bool CallNext
        {
            get => m_callNext;
            set => m_callNext = value;
        }

        public PointFilterResult Result => m_result;

        public InputPointContext Context
        {
            get
            {
                // Created lazily and cached, so repeated reads return the same context, which
                // Dispose later releases.
                if (m_context == null)
                    m_context = new InputPointContext(m_pInputParams);

                return m_context;
            }
        }

        private void ReleaseNative()
        {
            // m_context itself is not cleared, so reading Context after Dispose returns the
            // disposed instance, whose entity getters throw.
            var context = m_context;
            context?.Dispose();
            m_pInputParams = null;
            m_pFilter = null;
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
