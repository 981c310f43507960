/*
 * The half of Manager that reaches the native side: the constructor for a document's graphics
 * manager, the release of the native reactor's references, and the document's model.
 */
using System;

namespace Seltevel.GraphicsSystem {
  public partial class Manager {
    /// <summary>
    /// Wraps the graphics manager of the document without owning it; the document is kept for the
    /// native reactor, which is made on the first event subscription.
    /// </summary>
    internal unsafe Manager(AcApDocument* pDocument)
      : base((IntPtr)Module1.acgsGetGsManager(pDocument), false) {
      m_pDocument = pDocument;
    }

    /// <summary>
    /// Counterpart of reactorAddRef: gives back the references of val. When no event keeps a
    /// reference any more, the native reactor is destroyed and its 64 bytes freed, so that the
    /// next subscription builds a new one.
    /// </summary>
    internal unsafe void reactorRelease(int val) {
      if (m_gsReactor != null && Module1.GsReactorRelease(m_gsReactor, val) == 0)
      {
        Module1.GsReactorImplDestructor(m_gsReactor);
        Module1.delete(((void*)m_gsReactor), ((ulong)64));
        m_gsReactor = null;
      }
      GC.KeepAlive(this);
    }

    internal unsafe Teigha.GraphicsSystem.Model GetDBModel() {
      Teigha.GraphicsSystem.Model model = (Teigha.GraphicsSystem.Model)Teigha.Runtime.DisposableWrapper.Create(typeof(Teigha.GraphicsSystem.Model), (IntPtr)Module1.acgsGetDBModel(this.GetImpObj()), false);
      GC.KeepAlive(this);
      return model;
    }
  }
}
