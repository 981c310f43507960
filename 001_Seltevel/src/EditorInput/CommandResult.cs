/*
 * Awaitable handle for a command: GetAwaiter returns the object itself, so an await registers its
 * continuation through OnCompleted, and Callback later marks the command completed and runs that
 * continuation. GetResult reports a cancelled command through Interop.Check.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
    public sealed class CommandResult : INotifyCompletion
    {
        private bool m_completed;
        private Action m_continuation;

        public bool IsCompleted => m_completed;

        public CommandResult GetAwaiter()
        {
            return this;
        }

        /// <summary>
        /// Only one continuation is kept; a second call replaces the first.
        /// </summary>
        public void OnCompleted(Action continuation)
        {
            m_continuation = continuation;
        }

        public void GetResult()
        {
            if (Module1.acedCmdCWasCancelled())
                Interop.Check(180);

            GC.KeepAlive(this);
        }

        internal CommandResult()
        {
            m_completed = false;
        }

        /// <summary>
        /// Returns 5100 when the continuation ran or none was set, and -5002 when it threw; the
        /// exception itself is swallowed, but m_completed is already true by then.
        /// </summary>
        internal int Callback()
        {
            try
            {
                m_completed = true;
                var action = m_continuation;
                if (action != null)
                    action();

                return 5100;
            }
            catch (System.Exception)
            {
                return -5002;
            }
        }
    }
}
