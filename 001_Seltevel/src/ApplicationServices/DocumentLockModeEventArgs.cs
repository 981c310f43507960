/*
 * Event data for a document lock-mode change that is about to happen or has happened. Like the
 * vetoed case, each pairs the affected Document with the global command name, both set once by
 * the internal constructor and exposed read-only.
 */
using System;

namespace Seltevel.ApplicationServices
{
	public sealed class DocumentLockModeWillChangeEventArgs : EventArgs
	{
		private string m_globalcommandname;

		private Document m_document;

		public Document Document => m_document;

		public string GlobalCommandName => m_globalcommandname;

		internal DocumentLockModeWillChangeEventArgs(string globalcommandname, Document document)
		{
			m_globalcommandname = globalcommandname;
			m_document = document;
		}
	}

	public sealed class DocumentLockModeChangedEventArgs : EventArgs
	{
		private string m_globalcommandname;

		private Document m_document;

		public Document Document => m_document;

		public string GlobalCommandName => m_globalcommandname;

		internal DocumentLockModeChangedEventArgs(string globalcommandname, Document document)
		{
			m_globalcommandname = globalcommandname;
			m_document = document;
		}
	}
}
