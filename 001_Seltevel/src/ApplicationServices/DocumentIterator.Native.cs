/*
 * The half of DocumentIterator that walks the native document iterator: it owns the native
 * iterator, and each MoveNext steps it once, except the first, which reads the first document.
 */
using System;
using System.Collections;

using Teigha.Runtime;

namespace Seltevel.ApplicationServices
{
	public sealed partial class DocumentIterator
	{
		internal unsafe DocumentIterator()
			: base((IntPtr)Module1.newAcApDocumentIterator(), true)
		{
			m_moveNext = false;
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.deleteAcApDocumentIterator(GetImpObj());
		}

		public unsafe bool MoveNext()
		{
			AcApDocumentIterator* it = GetImpObj();
			if (m_moveNext)
				Module1.documentIteratorStep(it);
			m_moveNext = true;
			return !Module1.documentIteratorDone(it);
		}

		/// <summary>
		/// The wrapper of the document the iterator stands on.
		/// </summary>
		public unsafe object Current
		{
			get
			{
				Document document = Document.Create(Module1.documentIteratorDocument(GetImpObj()));
				GC.KeepAlive(this);
				return document;
			}
		}
	}
}
