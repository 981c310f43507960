/*
 * Packages a selection-removed notification: the flags, the full selection and the removed subset
 * as delay-marshalled sets, plus raw native pointers to the indexes of removed entries and
 * subentities. Unlike the added case, the service pointer is only passed to the wrappers and is
 * not kept.
 */
using System;
using Acad;
using AcDbEntity = Teigha.DatabaseServices.Entity;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Seltevel.Runtime;
using Teigha.Colors;

namespace Seltevel.EditorInput {
public sealed class SelectionRemovedEventArgs : EventArgs, IDisposable {
  private SelectionFlags m_flags;

  /// <summary>
  /// Native index arrays for the removed entries; they are stored as given and never read in this
  /// class.
  /// </summary>
  private unsafe AcEdSelectionSetService.SelectionIndex* m_pRemoveIndeces;
  private unsafe AcEdSelectionSetService.SubentSelectionIndex* m_pRemoveSubentIndeces;

  private SelectionSetDelayMarshalled m_removedObjects;

  private SelectionSetDelayMarshalled m_selection;

  internal unsafe SelectionRemovedEventArgs(int ssgetFlags, AcEdSelectionSetService* service, NativeBlockPointer* selectionSet, NativeBlockPointer* subSelectionSet, AcEdSelectionSetService.SelectionIndex* removeIndexes, AcEdSelectionSetService.SubentSelectionIndex* removeSubentIndeces)
  {
    m_flags = (SelectionFlags)ssgetFlags;
    m_selection = new SelectionSetDelayMarshalled(selectionSet, service, false);
    // The removed subset gets true as the last wrapper argument and the full selection gets false,
    // the same pattern as the added event.
    m_removedObjects = new SelectionSetDelayMarshalled(subSelectionSet, service, true);
    m_pRemoveIndeces = removeIndexes;
    m_pRemoveSubentIndeces = removeSubentIndeces;
  }

  private unsafe void DisposeSelectionSets()
  {
    SelectionSetDelayMarshalled selectionSetDelayMarshalled = m_removedObjects;
    SelectionSetDelayMarshalled selectionSetDelayMarshalled2 = m_selection;
    selectionSetDelayMarshalled?.Dispose();
    m_removedObjects = null;
    selectionSetDelayMarshalled2?.Dispose();
    m_selection = null;
    // The index pointers are only set to null, not released, and repeated Dispose calls find every
    // field already cleared.
    m_pRemoveIndeces = null;
    m_pRemoveSubentIndeces = null;
  }

  public SelectionSet RemovedObjects => m_removedObjects;

  public SelectionFlags Flags => m_flags;

  public SelectionSet Selection => m_selection;

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) DisposeSelectionSets();
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
          GC.KeepAlive(this);
        }
}

}
