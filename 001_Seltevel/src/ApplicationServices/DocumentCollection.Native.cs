/*
 * The half of DocumentCollection that asks the native document manager: the number of open
 * documents, the active one, opening a drawing, and the collection events whose handlers the
 * On...Event methods call.
 */
using System;
using System.Runtime.InteropServices;

using Seltevel.Runtime;

namespace Seltevel.ApplicationServices
{
	public sealed partial class DocumentCollection
	{
		public int Count
		{
			get
			{
				int count = Module1.documentCount();
				GC.KeepAlive(this);
				return count;
			}
		}

		/// <summary>
		/// The wrapper of the native current document, made on first use.
		/// </summary>
		public unsafe Document MdiActiveDocument
		{
			get
			{
				Document document = Document.Create(Module1.curDoc());
				GC.KeepAlive(this);
				return document;
			}
		}

		/// <summary>
		/// Opens the drawing through the native document manager; null when it opens none.
		/// </summary>
		public unsafe Document Open(string filename, [MarshalAs(UnmanagedType.U1)] bool readOnly, string password)
		{
			if (filename == null)
				throw new ArgumentNullException("filename");
			AcApDocument* doc;
			fixed (char* pFilename = filename)
			fixed (char* pPassword = password)
			{
				doc = Module1.appContextOpenDocument(pFilename, readOnly, pPassword);
			}
			GC.KeepAlive(this);
			return Document.Create(doc);
		}

		public event DocumentCollectionEventHandler DocumentActivated
		{
			add { m_pDocumentActivatedEvent += value; }
			remove { m_pDocumentActivatedEvent -= value; }
		}

		public event DocumentActivationChangedEventHandler DocumentActivationChanged
		{
			add { m_pDocumentActivationChangedEvent += value; }
			remove { m_pDocumentActivationChangedEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentBecameCurrent
		{
			add { m_pDocumentBecameCurrentEvent += value; }
			remove { m_pDocumentBecameCurrentEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentCreated
		{
			add { m_pDocumentCreatedEvent += value; }
			remove { m_pDocumentCreatedEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentCreateStarted
		{
			add { m_pDocumentCreateStartedEvent += value; }
			remove { m_pDocumentCreateStartedEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentCreationCanceled
		{
			add { m_pDocumentCreationCanceledEvent += value; }
			remove { m_pDocumentCreationCanceledEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentToBeActivated
		{
			add { m_pDocumentToBeActivatedEvent += value; }
			remove { m_pDocumentToBeActivatedEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentToBeDeactivated
		{
			add { m_pDocumentToBeDeactivatedEvent += value; }
			remove { m_pDocumentToBeDeactivatedEvent -= value; }
		}

		public event DocumentCollectionEventHandler DocumentToBeDestroyed
		{
			add { m_pDocumentToBeDestroyedEvent += value; }
			remove { m_pDocumentToBeDestroyedEvent -= value; }
		}

		public event DocumentDestroyedEventHandler DocumentDestroyed
		{
			add { m_pDocumentDestroyedEvent += value; }
			remove { m_pDocumentDestroyedEvent -= value; }
		}

		public event DocumentLockModeChangedEventHandler DocumentLockModeChanged
		{
			add { m_pDocumentLockModeChangedEvent += value; }
			remove { m_pDocumentLockModeChangedEvent -= value; }
		}

		public event DocumentLockModeWillChangeEventHandler DocumentLockModeWillChange
		{
			add { m_pDocumentLockModeWillChangeEvent += value; }
			remove { m_pDocumentLockModeWillChangeEvent -= value; }
		}

		public event DocumentLockModeChangeVetoedEventHandler DocumentLockModeChangeVetoed
		{
			add { m_pDocumentLockModeChangeVetoedEvent += value; }
			remove { m_pDocumentLockModeChangeVetoedEvent -= value; }
		}
	}
}
