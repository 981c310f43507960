/*
 * Tracks open drawings as managed Document wrappers, keyed by native document pointer in the
 * shared Application.DocumentMap, and raises collection events to subscribers. Native
 * notifications enter through the internal On...Event methods. AddDocument, FindDocument and
 * RemoveDocument keep exactly one wrapper per pointer. ExecutionResult is an awaitable that
 * resumes its awaiting code on a synchronization context once a task finishes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.EditorInput;
using Teigha.DatabaseServices;

namespace Seltevel.ApplicationServices
{
	public sealed partial class DocumentCollection : MarshalByRefObject, ICollection
	{
		/// <summary>
		/// Acts as its own awaiter: an await first checks IsCompleted, and when it is false hands
		/// its continuation to OnCompleted, which Callback later resumes.
		/// </summary>
		public sealed class ExecutionResult : INotifyCompletion
		{
			private Action m_continuation;

			private bool m_completed;

			public bool IsCompleted => m_completed;

			internal ExecutionResult()
			{
				m_completed = false;
			}

			/// <summary>
			/// Sets the completed flag before invoking the stored continuation, so the resumed code
			/// sees IsCompleted as true; an exception thrown by the continuation is caught here and
			/// not passed on.
			/// </summary>
			internal void Callback()
			{
				try
				{
					m_completed = true;
					m_continuation?.Invoke();
				}
				catch (System.Exception)
				{
				}
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Object-typed overload that matches SendOrPostCallback, so it can be passed to
			/// SynchronizationContext.Post; the state must be an ExecutionResult or the cast
			/// throws.
			/// </summary>
			internal static void Callback(object result)
			{
				((ExecutionResult)result).Callback();
			}

			/// <summary>
			/// Task-continuation signature: it ignores the task and posts Callback with the state
			/// to the context current on the thread running this continuation.
			/// </summary>
			internal unsafe static void Continuation(Task task, object state)
			{
				SynchronizationContext.Current.Post(Callback, state);
			}

			public unsafe ExecutionResult GetAwaiter()
			{
				return this;
			}

			public void OnCompleted(Action continuation)
			{
				m_continuation = continuation;
			}

			/// <summary>
			/// Returns nothing and never throws, so an await yields no value and surfaces no task
			/// error.
			/// </summary>
			public void GetResult()
			{
			}
		}

		/// <summary>
		/// Backing delegates for the collection's events, each raised by its matching On...Event
		/// method below.
		/// </summary>
		private DocumentCollectionEventHandler m_pDocumentActivatedEvent;

		private DocumentActivationChangedEventHandler m_pDocumentActivationChangedEvent;

		private DocumentCollectionEventHandler m_pDocumentBecameCurrentEvent;

		private DocumentCollectionEventHandler m_pDocumentCreatedEvent;

		private DocumentCollectionEventHandler m_pDocumentCreateStartedEvent;

		private DocumentCollectionEventHandler m_pDocumentCreationCanceledEvent;

		private DocumentCollectionEventHandler m_pDocumentToBeActivatedEvent;

		private DocumentCollectionEventHandler m_pDocumentToBeDeactivatedEvent;

		private DocumentCollectionEventHandler m_pDocumentToBeDestroyedEvent;

		private DocumentDestroyedEventHandler m_pDocumentDestroyedEvent;

		private DocumentLockModeChangedEventHandler m_pDocumentLockModeChangedEvent;

		private DocumentLockModeWillChangeEventHandler m_pDocumentLockModeWillChangeEvent;

		private DocumentLockModeChangeVetoedEventHandler m_pDocumentLockModeChangeVetoedEvent;

		/// <summary>
		/// Each call returns a new DocumentIterator, so enumerations are independent of one
		/// another.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new DocumentIterator();
		}

		/// <summary>
		/// Always throws NotSupportedException, and so does GetPendingDocumentForSwitch.
		/// </summary>
		public void AppContextRecoverDocument(string fileName)
		{
			throw new NotSupportedException();
		}

		public Tuple<bool, Document> GetPendingDocumentForSwitch()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Both short overloads forward to the three-argument Open with a null third argument; the
		/// one-argument form opens read-write.
		/// </summary>
		public Document Open(string filename, [MarshalAs(UnmanagedType.U1)] bool readOnly)
		{
			return Open(filename, readOnly, (string)null);
		}

		public Document Open(string filename)
		{
			return Open(filename, readOnly: false, (string)null);
		}

		internal unsafe DocumentCollection()
		{
		}

		/// <summary>
		/// Returns the wrapper already mapped to this pointer, or null; it never creates one.
		/// </summary>
		internal unsafe Document FindDocument(AcApDocument* doc)
		{
			Document value = null;
			Application.DocumentMap.TryGetValue((IntPtr)doc, out value);
			GC.KeepAlive(this);
			return value;
		}

		/// <summary>
		/// Reuses a mapped wrapper or creates and maps a new one, so repeated calls with the same
		/// pointer return the same Document; a null pointer returns null and adds nothing.
		/// </summary>
		internal unsafe Document AddDocument(AcApDocument* doc)
		{
			if ((IntPtr)doc == IntPtr.Zero)
			{
				return null;
			}
			Document value = null;
			if (!Application.DocumentMap.TryGetValue((IntPtr)doc, out value))
			{
				value = new Document(doc);
				Application.DocumentMap.Add((IntPtr)doc, value);
			}
			GC.KeepAlive(this);
			return value;
		}

		/// <summary>
		/// Frees the wrapper's editor resources before removing it from the map; a pointer with no
		/// mapped wrapper is ignored.
		/// </summary>
		internal unsafe void RemoveDocument(AcApDocument* doc)
		{
			Document value = null;
			if (Application.DocumentMap.TryGetValue((IntPtr)doc, out value))
			{
				value.Editor.FreeResources();
				Application.DocumentMap.Remove((IntPtr)doc);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Each raiser passes this collection as the sender and does nothing when no handler is
		/// attached.
		/// </summary>
		internal void OnDocumentActivatedEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentActivatedEvent?.Invoke(this, e);
		}

		internal void OnDocumentActivationChangedEvent(DocumentActivationChangedEventArgs e)
		{
			m_pDocumentActivationChangedEvent?.Invoke(this, e);
		}

		internal void OnDocumentBecameCurrentEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentBecameCurrentEvent?.Invoke(this, e);
		}

		internal void OnDocumentCreatedEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentCreatedEvent?.Invoke(this, e);
		}

		internal void OnDocumentCreateStartedEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentCreateStartedEvent?.Invoke(this, e);
		}

		internal void OnDocumentCreationCanceledEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentCreationCanceledEvent?.Invoke(this, e);
		}

		internal void OnDocumentDestroyedEvent(DocumentDestroyedEventArgs e)
		{
			m_pDocumentDestroyedEvent?.Invoke(this, e);
		}

		internal void OnDocumentLockModeChangedEvent(DocumentLockModeChangedEventArgs e)
		{
			m_pDocumentLockModeChangedEvent?.Invoke(this, e);
		}

		internal void OnDocumentLockModeChangeVetoedEvent(DocumentLockModeChangeVetoedEventArgs e)
		{
			m_pDocumentLockModeChangeVetoedEvent?.Invoke(this, e);
		}

		internal void OnDocumentLockModeWillChangeEvent(DocumentLockModeWillChangeEventArgs e)
		{
			m_pDocumentLockModeWillChangeEvent?.Invoke(this, e);
		}

		internal void OnDocumentToBeActivatedEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentToBeActivatedEvent?.Invoke(this, e);
		}

		internal void OnDocumentToBeDeactivatedEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentToBeDeactivatedEvent?.Invoke(this, e);
		}

		internal void OnDocumentToBeDestroyedEvent(DocumentCollectionEventArgs e)
		{
			m_pDocumentToBeDestroyedEvent?.Invoke(this, e);
		}

		/// <summary>
		/// Copies in enumeration order from index, but only when array.Length is at least Count
		/// plus index: with Count 3 and index 2, a length of 5 works and a length of 4 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			int num = Count + index;
			if (array.Length >= num)
			{
				IEnumerator enumerator = GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Document value = (Document)enumerator.Current;
						array.SetValue(value, index++);
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						((IDisposable)enumerator).Dispose();
					}
				}
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		bool ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}
	}
}
