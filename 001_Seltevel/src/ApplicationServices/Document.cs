/*
 * Wraps a native document pointer as a managed Document, with a lazily created editor, user data
 * and graphics manager, and a new transaction manager on each request. Native calls go through
 * GetImpObj, which reads the pointer from UnmanagedObject and keeps the wrapper alive while it
 * does. The results of those calls pass through CyvivikInterop.CheckErrStat. Explicit disposal is
 * refused while Application.DocumentMap still lists the pointer. The internal On* methods raise
 * the stored document events with this document as sender.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Seltevel.GraphicsSystem;
using Seltevel.EditorInput;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsSystem;

using Manager = Seltevel.GraphicsSystem.Manager;

namespace Seltevel.ApplicationServices
{
  [Wrapper("AcApDocument")]
	public sealed unsafe partial class Document : DisposableWrapper
	{
		/// <summary>
		/// Created on the first read of GraphicsManager and kept for the life of the wrapper.
		/// </summary>
		private Seltevel.GraphicsSystem.Manager h_mGsManager;
		/// <summary>
		/// Throws while Application.DocumentMap still holds this document's pointer; KeepAlive
		/// keeps the wrapper reachable until the lookup finishes.
		/// </summary>
		void EnsureDocumentClosed() {
			if(Application.DocumentMap.ContainsKey(this.UnmanagedObject))
				throw new SystemException
				  ("Deterministic Document.Dispose() is not allowed until the document is closed!");
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Does nothing, so no native document is deleted through this override.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject()
		{
		}

		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// For explicit disposal the check runs first; if it throws, base.Dispose(true) still
			// runs in finally before the exception reaches the caller. Finalizer disposal skips
			// the check.
			if (A_0)
			{
				try
				{
					EnsureDocumentClosed();
					
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		internal AcApDocument* GetImpObj()
		{
			// KeepAlive keeps the wrapper reachable until the pointer has been read, so it is not
			// finalized in the middle of a native call.
			var impObj = (AcApDocument*)this.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return impObj;
		}

		internal static Document Create(AcApDocument* doc)
		{
			// A null native pointer yields null rather than a wrapper; otherwise the document
			// manager's AddDocument supplies the Document.
			if (doc == null)
				return null;
			return Application.DocumentManager.AddDocument(doc);
		}

		public void DowngradeDocOpen([MarshalAs(UnmanagedType.U1)] bool bPromptForSave)
		{
			// bPromptForSave is passed straight to the native call, and its result goes to
			// CyvivikInterop.CheckErrStat.
			CyvivikInterop.CheckErrStat(Module1.yit(this.GetImpObj(), bPromptForSave));
			GC.KeepAlive(this);
		}

		public void UpgradeDocOpen()
		{
			CyvivikInterop.CheckErrStat(Module1.yis(this.GetImpObj()));
			GC.KeepAlive(this);
		}

		public bool IsNamedDrawing
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var isNamed = Module1.yiv(this.GetImpObj());
				GC.KeepAlive(this);
				return isNamed;
			}
		}

		public bool IsActive
    {
			[return: MarshalAs(UnmanagedType.U1)]
			get 
      {
        // Compares references with the manager's active document, so it is true only for that
        // exact wrapper instance.
        return Application.DocumentManager.MdiActiveDocument == this;
      } 
    }

    private Editor m_editor;
    public Editor Editor
    {
      get
      {
        // Created on first access and then reused; the Editor is given this document.
        if (m_editor == null)
        {
          m_editor = new Editor(this);
        }
        return m_editor;
      }
    }

    public TransactionManager TransactionManager  
    { 
      get 
      { 
        // Builds a new wrapper around the database's transaction manager pointer on every read, so
        // two reads return distinct objects over the same native manager.
        TransactionManager transM = new TransactionManager(Database.TransactionManager.UnmanagedObject, true);
        GC.KeepAlive(this);

        return transM;
      } 
    }
    
    private Hashtable m_hashTable;

    /// <summary>
    /// A Hashtable for this wrapper, created on first access; it lasts only as long as this
    /// Document object.
    /// </summary>
    public Hashtable UserData
    {
      get
      {
        if (m_hashTable == null)
        {
          m_hashTable = new Hashtable();
        }
        return m_hashTable;
      }
    }

    public Seltevel.GraphicsSystem.Manager GraphicsManager
		{
			get
			{
				
				if (h_mGsManager == null)
				{
					// The manager is built from the native document pointer once and then cached
					// in h_mGsManager.
					h_mGsManager = new Seltevel.GraphicsSystem.Manager(this.GetImpObj());
				}
				
				return h_mGsManager;
			}
		}
		// documents events
		CommandEventHandler m_pCommandCancelledEvent;
		/// <summary>
		/// Handler delegates for the document events; each is null while no handler is attached.
		/// </summary>
		CommandEventHandler m_pCommandEndedEvent;
		CommandEventHandler m_pCommandFailedEvent;
		CommandEventHandler m_pCommandWillStartEvent;
    System.EventHandler m_pLispCancelledEvent;
    System.EventHandler m_pLispEndedEvent;
    LispWillStartEventHandler m_pLispWillStartEvent;
    UnknownCommandEventHandler m_pUnknownCommandEvent;
    DocumentBeginCloseEventHandler m_pBeginDocumentCloseEvent;
    System.EventHandler m_pCloseAbortedEvent;
    System.EventHandler m_pCloseWillStartEvent;
    System.EventHandler m_pImpliedSelectionChangedEvent;
    System.EventHandler m_pViewChangedEvent;
    LayoutSwitchingEventHandler m_pLayoutSwitchingEvent;
    LayoutSwitchedEventHandler m_pLayoutSwitchedEvent;
    ModelessOperationEventHandler m_pModelessOperationWillStartEvent;
    ModelessOperationEventHandler m_pModelessOperationEndedEvent;
    /// <summary>
    /// Each On* method calls its delegate with this document as sender only when a handler is
    /// attached; exceptions from handlers reach the caller.
    /// </summary>
    internal void OnCommandCancelledEvent(CommandEventArgs A_0)
    {
      if (m_pCommandCancelledEvent != null)
      {
        this.m_pCommandCancelledEvent(this, A_0);
      }
    }
    internal void OnCommandEndedEvent(CommandEventArgs A_0)
    {
      if (m_pCommandEndedEvent != null)
      {
        this.m_pCommandEndedEvent(this, A_0);
      }
    }
    internal void OnCommandFailedEvent(CommandEventArgs A_0)
    {
      if (m_pCommandFailedEvent != null)
      {
        this.m_pCommandFailedEvent(this, A_0);
      }
    }
    internal void OnCommandWillStartEvent(CommandEventArgs A_0)
    {
      if (m_pCommandWillStartEvent != null)
      {
        this.m_pCommandWillStartEvent(this, A_0);
      }
    }
    internal void OnLispCancelledEvent(EventArgs A_0)
    {
      if (m_pLispCancelledEvent != null)
      {
        this.m_pLispCancelledEvent(this, A_0);
      }
    }
    internal void OnLispEndedEvent(EventArgs A_0)
    {
      if (m_pLispEndedEvent != null)
      {
        this.m_pLispEndedEvent(this, A_0);
      }
    }
    internal void OnLispWillStartEvent(LispWillStartEventArgs A_0)
    {
      if (m_pLispWillStartEvent != null)
      {
        this.m_pLispWillStartEvent(this, A_0);
      }
    }
    internal void OnUnknownCommandEvent(UnknownCommandEventArgs A_0)
    {
      if (m_pUnknownCommandEvent != null)
      {
        this.m_pUnknownCommandEvent(this, A_0);
      }
    }
    /// <summary>
    /// All handlers receive the same args object, so a Veto from any of them shows in IsVetoed
    /// after this call returns.
    /// </summary>
    internal void OnBeginCloseEvent(DocumentBeginCloseEventArgs A_0)
    {
      if (m_pBeginDocumentCloseEvent != null)
      {
        this.m_pBeginDocumentCloseEvent(this, A_0);
      }
    }
    internal void OnCloseWillStartEvent(EventArgs A_0)
    {
      if (m_pCloseWillStartEvent != null)
      {
        this.m_pCloseWillStartEvent(this, A_0);
      }
    }
    internal void OnCloseAbortedEvent(EventArgs A_0)
    {
      if (m_pCloseAbortedEvent != null)
      {
        this.m_pCloseAbortedEvent(this, A_0);
      }
    }
    internal void OnImpliedSelectionChangedEvent(EventArgs A_0)
    {
      if (m_pImpliedSelectionChangedEvent != null)
      {
        this.m_pImpliedSelectionChangedEvent(this, A_0);
      }
    }
    internal void OnViewChangedEvent(EventArgs A_0)
    {
      if (m_pViewChangedEvent != null)
      {
        this.m_pViewChangedEvent(this, A_0);
      }
    }
    internal void OnLayoutSwitchingEvent(LayoutSwitchingEventArgs A_0)
    {
      if (m_pLayoutSwitchingEvent != null)
      {
        this.m_pLayoutSwitchingEvent(this, A_0);
      }
    }
    internal void OnLayoutSwitchedEvent(LayoutSwitchedEventArgs A_0)
    {
      if (m_pLayoutSwitchedEvent != null)
      {
        this.m_pLayoutSwitchedEvent(this, A_0);
      }
    }
    internal void OnModelessOperationWillStartEvent(ModelessOperationEventArgs A_0)
    {
      if (m_pModelessOperationWillStartEvent != null)
      {
        this.m_pModelessOperationWillStartEvent(this, A_0);
      }
    }
    internal void OnModelessOperationEndedEvent(ModelessOperationEventArgs A_0)
    {
      if (m_pModelessOperationEndedEvent != null)
      {
        this.m_pModelessOperationEndedEvent(this, A_0);
      }
    }
		/// <summary>
		/// Maps a Type to an object; the field starts null.
		/// </summary>
		internal System.Collections.Generic.Dictionary<Type, object> m_hCommandClassDictionary;
	}
}
