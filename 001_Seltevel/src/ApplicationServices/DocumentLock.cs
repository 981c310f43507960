/*
 * A disposable lock tied to one Document: disposing it calls Unlock, so a using block releases the
 * lock when the block ends.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Seltevel.EditorInput;
using Teigha.DatabaseServices;

namespace Seltevel.ApplicationServices
{
	public sealed partial class DocumentLock : IDisposable
	{
		private Document m_pDocument;

		internal DocumentLock(Document documentToBeLocked)
		{
			m_pDocument = documentToBeLocked;
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Unlock runs only through Dispose(true), never through Dispose(false).
			if (disposing)
			{
				Unlock();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
