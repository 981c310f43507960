/*
 * Keeps one instance of a given type per open document. The constructor subscribes to document
 * creation and destruction, then instantiates the type for every document already open. Each new
 * document gets an instance through AddDocument. A document about to close has its instance
 * disposed, if it is disposable, and removed from the map. Dispose only unsubscribes the two
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Seltevel.ApplicationServices;

namespace Seltevel.ApplicationServices {
  /// <summary>
  /// This class handles making sure a per-document class gets instantiated
  /// per-document, and is destroyed when the document is destroyed.
  /// </summary>
  internal sealed class PerDocumentClass : IDisposable {
    private Type _type;
    private Dictionary<Document, Object> m_map;

     private void OnDocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e) {
      object val;

      // Documents with no entry in the map are ignored.
      if (m_map.TryGetValue(e.Document,out val)) {
        IDisposable temp = val as IDisposable;

        if (temp != null)
          temp.Dispose();

       m_map.Remove(e.Document);
      }

      GC.KeepAlive(this);
    }

    private void OnDocumentCreated(object sender, DocumentCollectionEventArgs e) {
      AddDocument(e.Document);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets up all the per-document application instances for a given type
    /// </summary>
    /// <param name="type">The per-document class type.</param>
    public PerDocumentClass(Type type) {
      _type = type;
      m_map = new Dictionary<Document, Object>();

      // Setup our event handlers to track document creation and destruction.
      Application.DocumentManager.DocumentToBeDestroyed += new DocumentCollectionEventHandler(OnDocumentToBeDestroyed);
      Application.DocumentManager.DocumentCreated += new DocumentCollectionEventHandler(OnDocumentCreated);

      // Iterate over all existing documents
      foreach (Document doc in Application.DocumentManager) {
        AddDocument(doc);
      }

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Stops tracking document creation and destruction.
    /// </summary>
    private void ReleaseWrappedObject() {
      // Clean up our event handlers to track document creation and destruction.
      Application.DocumentManager.DocumentToBeDestroyed -= new DocumentCollectionEventHandler(OnDocumentToBeDestroyed);
      // Removing with a freshly created delegate works because delegate equality compares target
      // and method, not instance.
      Application.DocumentManager.DocumentCreated -= new DocumentCollectionEventHandler(OnDocumentCreated);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Attempt to add a document to the system.  This generates a new version
    /// of the class and puts it in the map to track it.
    /// </summary>
    /// <param name="doc">The document to add.</param>
    public void AddDocument(Document doc) {
      object val;

      // First, we try to locate a "Create(Document)" static method.  If it
      // exists, we call that to create the object.
      MethodInfo createMethod = _type.GetMethod("Create", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Document) }, null);

      // Create is used only when it is public, static, takes exactly one Document and returns
      // exactly _type; a Create returning a base or derived type falls through to the constructor
      // path, which needs a public constructor accepting a Document or throws
      // MissingMethodException.
      if ((createMethod != null) && (createMethod.ReturnType == _type))
        val = createMethod.Invoke(null, new object[] { doc });
      else        
        // If not, we try to create an instance of the class, passing in the 
        // document as an argument.  If this fails, we could not instantiate it.
        val = Activator.CreateInstance(_type, new object[] { doc });

      // Add the object in -- if our attempts to add it in failed, this won't
      // really do anything.
      if (val != null)
        m_map.Add(doc, val);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Dispose(false) does nothing, and neither path touches the map or the instances stored in it.
    /// </summary>
    protected void Dispose(bool disposing) {
      if (disposing)
        ReleaseWrappedObject();
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Support class to help determine Nullability (avoids typeof(Type)... doing
  /// a comparison against the value directly).
  /// </summary>
  internal class TypeLambda {
    public static bool IsNotNull(Type t) { return (t != null); }
  }
}
