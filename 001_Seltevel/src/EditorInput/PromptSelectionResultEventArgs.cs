/*
 * Event data that carries the result of a selection prompt to its event handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptSelectionResultEventArgs : EventArgs
	{
		private PromptSelectionResult m_result;

		public PromptSelectionResult Result => m_result;

		internal PromptSelectionResultEventArgs(PromptSelectionResult result)
		{
			m_result = result;
		}
	}
}
