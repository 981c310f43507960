/*
 * Event data that carries the result of a nested-entity prompt to its event handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptNestedEntityResultEventArgs : EventArgs
	{
		private PromptNestedEntityResult m_result;

		public PromptNestedEntityResult Result => m_result;

		internal PromptNestedEntityResultEventArgs(PromptNestedEntityResult result)
		{
			m_result = result;
		}
	}
}
