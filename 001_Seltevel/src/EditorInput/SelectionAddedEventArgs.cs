/*
 * Packages a selection-added notification from native code: the flags, the whole current selection
 * and the added subset. Each set is wrapped in a delay-marshalled set that shares the native
 * service pointer. Dispose releases both wrappers and clears the pointer, so the properties return
 * null afterwards.
 */
using System;
using Acad;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Seltevel.Runtime;
using Teigha.Colors;

namespace Seltevel.EditorInput {
public sealed class SelectionAddedEventArgs : EventArgs, IDisposable {
  private SelectionSetDelayMarshalled m_addedObjects;

  private SelectionFlags m_flags;

  private SelectionSetDelayMarshalled m_selection;

  private unsafe AcEdSelectionSetService* m_ssService;
  internal unsafe SelectionAddedEventArgs(int ssgetFlags, AcEdSelectionSetService* service, NativeBlockPointer* selectionSet, NativeBlockPointer* subSelectionSet)
  {
    // The subset and the full selection use the same wrapper type and differ only in the last
    // argument, which is true for the added objects.
    m_addedObjects = new SelectionSetDelayMarshalled(subSelectionSet, service, true);
    m_flags = (SelectionFlags)ssgetFlags;
    m_selection = new SelectionSetDelayMarshalled(selectionSet, service, false);
    m_ssService = service;
  }

  private unsafe void DisposeSelectionSets()
  {
    SelectionSetDelayMarshalled selectionSetDelayMarshalled = m_addedObjects;
    SelectionSetDelayMarshalled selectionSetDelayMarshalled2 = m_selection;
    // The null-conditional calls and cleared fields make a second Dispose do nothing.
    selectionSetDelayMarshalled?.Dispose();
    m_addedObjects = null;
    selectionSetDelayMarshalled2?.Dispose();
    m_selection = null;
    m_ssService = null;
  }

  public SelectionSet AddedObjects => m_addedObjects;

  public SelectionFlags Flags => m_flags;

  public SelectionSet Selection => m_selection;

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                    DisposeSelectionSets();
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
          GC.KeepAlive(this);
        }
}

}
