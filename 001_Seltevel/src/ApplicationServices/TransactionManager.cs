/*
 * Extends the Teigha transaction manager with graphics flushing and makes it hand out its own
 * Transaction type. QueueForGraphicsFlush redraws every entity the manager currently holds. Each
 * Transaction built through CreateTransaction keeps a reference back to the manager that made it.
 */
using Seltevel.Runtime;
using System;

namespace Seltevel.ApplicationServices {
  public sealed class TransactionManager : Teigha.DatabaseServices.TransactionManager {
    internal TransactionManager(IntPtr unmanagedObject, bool bAutoDelete) : base(unmanagedObject, bAutoDelete) { }

    public void EnableGraphicsFlush(bool doEnable) {
      Module1.enableGraphicsFlushOnActiveDatabase(doEnable);
      GC.KeepAlive(this);
    }

    public void FlushGraphics() {
      Module1.flushGraphicsOnActiveDatabase();
      GC.KeepAlive(this);
    }

    public sealed override Teigha.DatabaseServices.Transaction StartTransaction() {
      return base.StartTransaction();
    }

    public override sealed void QueueForGraphicsFlush() {
      // Draws each Entity among the objects GetAllObjects returns and disposes every object
      // wrapper afterwards, entity or not; the using block then disposes the collection itself.
      using (var objs = this.GetAllObjects())
      {
        foreach (Teigha.DatabaseServices.DBObject obj in objs)
        {
          var ent = obj as Teigha.DatabaseServices.Entity;
          if (ent != null)
            ent.Draw();
          if (obj != null)
            obj.Dispose();
        }
      }
      GC.KeepAlive(this);
    }

    public sealed override Teigha.DatabaseServices.Transaction TopTransaction {
      get {
        return base.TopTransaction;
      }
    }

    /// <summary>
    /// Passes this manager in so the new Transaction's TransactionManager property returns this
    /// subclass instance.
    /// </summary>
    protected sealed override Teigha.DatabaseServices.Transaction CreateTransaction(IntPtr unmanagedPointer, bool autoDelete) {
      return new Transaction(unmanagedPointer, autoDelete, this);
    }
  }


  internal sealed class Transaction : Teigha.DatabaseServices.Transaction {
    private TransactionManager m_mgr;
    internal Transaction(IntPtr unmanagedPointer, bool autoDelete, TransactionManager mgr) : base(unmanagedPointer, autoDelete) { m_mgr = mgr; }
    public sealed override Teigha.DatabaseServices.TransactionManager TransactionManager {
      get {
        return m_mgr;
      }
    }

  }

}
