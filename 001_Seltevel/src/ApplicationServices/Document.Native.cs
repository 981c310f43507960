/*
 * The half of Document that talks to the native document: the constructor over the native
 * pointer, the document's database, sending command strings to the command line, and the
 * document events whose handlers the On* methods call.
 */
using System;
using System.Runtime.InteropServices;

using Seltevel.Runtime;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.ApplicationServices
{
	public sealed unsafe partial class Document
	{
		/// <summary>
		/// The native document belongs to the document manager, so the wrapper never deletes it.
		/// </summary>
		internal Document(AcApDocument* doc)
			: base((IntPtr)doc, false)
		{
		}

		/// <summary>
		/// A wrapper over the document's native database, which the document keeps owning.
		/// </summary>
		public Database Database
		{
			get
			{
				var db = (Database)DisposableWrapper.Create(typeof(Database), (IntPtr)Module1.acApDocumentDatabase(this.GetImpObj()), false);
				GC.KeepAlive(this);
				return db;
			}
		}

		/// <summary>
		/// Queues the string on this document's command line, as if typed there.
		/// </summary>
		public void SendStringToExecute(string command, [MarshalAs(UnmanagedType.U1)] bool activate, [MarshalAs(UnmanagedType.U1)] bool wrapUpInactiveDoc, [MarshalAs(UnmanagedType.U1)] bool echoCommand)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			fixed (char* pCommand = command)
			{
				CyvivikInterop.CheckErrStat(Module1.acDocManagerSendStringToExecute(this.GetImpObj(), pCommand, activate, wrapUpInactiveDoc, echoCommand));
			}
			GC.KeepAlive(this);
		}

		public event CommandEventHandler CommandCancelled
		{
			add { m_pCommandCancelledEvent += value; }
			remove { m_pCommandCancelledEvent -= value; }
		}

		public event CommandEventHandler CommandEnded
		{
			add { m_pCommandEndedEvent += value; }
			remove { m_pCommandEndedEvent -= value; }
		}

		public event CommandEventHandler CommandFailed
		{
			add { m_pCommandFailedEvent += value; }
			remove { m_pCommandFailedEvent -= value; }
		}

		public event CommandEventHandler CommandWillStart
		{
			add { m_pCommandWillStartEvent += value; }
			remove { m_pCommandWillStartEvent -= value; }
		}

		public event EventHandler LispCancelled
		{
			add { m_pLispCancelledEvent += value; }
			remove { m_pLispCancelledEvent -= value; }
		}

		public event EventHandler LispEnded
		{
			add { m_pLispEndedEvent += value; }
			remove { m_pLispEndedEvent -= value; }
		}

		public event LispWillStartEventHandler LispWillStart
		{
			add { m_pLispWillStartEvent += value; }
			remove { m_pLispWillStartEvent -= value; }
		}

		public event UnknownCommandEventHandler UnknownCommand
		{
			add { m_pUnknownCommandEvent += value; }
			remove { m_pUnknownCommandEvent -= value; }
		}

		public event DocumentBeginCloseEventHandler BeginDocumentClose
		{
			add { m_pBeginDocumentCloseEvent += value; }
			remove { m_pBeginDocumentCloseEvent -= value; }
		}

		public event EventHandler CloseAborted
		{
			add { m_pCloseAbortedEvent += value; }
			remove { m_pCloseAbortedEvent -= value; }
		}

		public event EventHandler CloseWillStart
		{
			add { m_pCloseWillStartEvent += value; }
			remove { m_pCloseWillStartEvent -= value; }
		}

		public event EventHandler ImpliedSelectionChanged
		{
			add { m_pImpliedSelectionChangedEvent += value; }
			remove { m_pImpliedSelectionChangedEvent -= value; }
		}

		public event EventHandler ViewChanged
		{
			add { m_pViewChangedEvent += value; }
			remove { m_pViewChangedEvent -= value; }
		}

		public event LayoutSwitchingEventHandler LayoutSwitching
		{
			add { m_pLayoutSwitchingEvent += value; }
			remove { m_pLayoutSwitchingEvent -= value; }
		}

		public event LayoutSwitchedEventHandler LayoutSwitched
		{
			add { m_pLayoutSwitchedEvent += value; }
			remove { m_pLayoutSwitchedEvent -= value; }
		}

		public event ModelessOperationEventHandler ModelessOperationWillStart
		{
			add { m_pModelessOperationWillStartEvent += value; }
			remove { m_pModelessOperationWillStartEvent -= value; }
		}

		public event ModelessOperationEventHandler ModelessOperationEnded
		{
			add { m_pModelessOperationEndedEvent += value; }
			remove { m_pModelessOperationEndedEvent -= value; }
		}
	}
}
