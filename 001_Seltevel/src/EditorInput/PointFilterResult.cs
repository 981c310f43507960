/*
 * Exposes a native point-filter result to managed code. The tooltip text is read, while the
 * object-snap glyph flag and the Retry flag are both read and written, each through a Module1
 * accessor on the native pointer. Dispose and ReleaseNative do no cleanup, so the pointers stay
 * set after disposal.
 */
using System;

namespace Seltevel.EditorInput
{
    public sealed unsafe class PointFilterResult : IDisposable
    {
        private AcMgPointFilter* m_pFilter;
        private AcEdInputPointFilterResult* m_pImp;

        public PointFilterResult(AcEdInputPointFilterResult* @params, AcMgPointFilter* pFilter)
        {
            m_pImp = @params;
            m_pFilter = pFilter;
        }

        private void ReleaseNative()
        {
        }

        public string ToolTipText
        {
            get
            {
                // Copies the native null-terminated text into a new string on each read.
                string str = new(Module1.you(m_pImp));
                GC.KeepAlive(this);
                return str;
            }
        }

        public bool DisplayObjectSnapGlyph
        {
            get
            {
                bool flag = Module1.yos(m_pImp);
                GC.KeepAlive(this);
                return flag;
            }
            set
            {
                // Writes go straight to the native result, so no managed copy can fall out of step
                // with it.
                Module1.yor(m_pImp, value);
                GC.KeepAlive(this);
            }
        }

        public bool Retry
        {
            get
            {
                bool flag = Module1.yoo(m_pImp);
                GC.KeepAlive(this);
                return flag;
            }
            set
            {
                // Like the glyph flag, Retry has no managed backing field; each get and set
                // crosses into native code.
                Module1.yon(m_pImp, value);
                GC.KeepAlive(this);
            }
        }

        protected void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
