/*
 * Enumerates open documents through a native document iterator. It moves forward only, because
 * Reset always throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.EditorInput;
using Teigha.DatabaseServices;

namespace Seltevel.ApplicationServices
{
	[Wrapper("AcApDocumentIterator")]
	public sealed partial class DocumentIterator : DisposableWrapper, IEnumerator
	{
		private bool m_moveNext;

		public void Reset()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// KeepAlive keeps the wrapper reachable until the native pointer has been read.
		/// </summary>
		internal unsafe AcApDocumentIterator* GetImpObj()
		{
			AcApDocumentIterator* result = (AcApDocumentIterator*)(void*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}
	}
}
