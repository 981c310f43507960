/*
 * Event data raised when a selection prompt ends. It exposes the chosen selection set and its
 * flags.
 */
using System;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptForSelectionEndingEventArgs : EventArgs
	{
		private SelectionFlags m_flags;

		private SelectionSet m_selection;

		private unsafe AcEdSelectionSetService* m_selSetService;

		public SelectionSet Selection => m_selection;

		public SelectionFlags Flags => m_flags;

		internal unsafe PromptForSelectionEndingEventArgs(PromptStatus returnStatus, int ssgetFlags, AcEdSelectionSetService* service, NativeBlockPointer* selectionSet)
		{
			// The raw integer is cast straight to SelectionFlags, so every bit passed in appears
			// in Flags.
			m_flags = (SelectionFlags)ssgetFlags;
			// A new SelectionSetFullyMarshalled wraps the native pointer for each instance.
			m_selection = new SelectionSetFullyMarshalled(selectionSet);
			m_selSetService = service;
		}
	}
}
