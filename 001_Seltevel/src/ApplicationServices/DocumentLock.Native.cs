/*
 * The half of DocumentLock that releases the lock on the native document.
 */
using System;

using Seltevel.Runtime;

namespace Seltevel.ApplicationServices
{
	public sealed partial class DocumentLock
	{
		private unsafe void Unlock()
		{
			CyvivikInterop.CheckErrStat(Module1.acDocManagerUnlockDocument(m_pDocument.GetImpObj()));
			GC.KeepAlive(this);
		}
	}
}
