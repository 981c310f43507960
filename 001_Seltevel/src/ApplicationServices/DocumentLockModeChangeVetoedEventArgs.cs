/*
 * Event data for a vetoed document lock-mode change. It pairs the affected Document with the
 * global command name, both set once by the internal constructor and exposed read-only.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.EditorInput;
using Teigha.DatabaseServices;

namespace Seltevel.ApplicationServices
{
	public sealed class DocumentLockModeChangeVetoedEventArgs : EventArgs
	{
		private string m_globalcommandname;

		private Document m_document;

		public Document Document => m_document;

		public string GlobalCommandName => m_globalcommandname;

		internal DocumentLockModeChangeVetoedEventArgs(string globalcommandname, Document document)
		{
			m_globalcommandname = globalcommandname;
			m_document = document;
		}
	}
}
