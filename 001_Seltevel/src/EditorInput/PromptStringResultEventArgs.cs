/*
 * Event data that carries the result of a string prompt to handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptStringResultEventArgs : EventArgs
	{
		private PromptResult m_result;

		public PromptResult Result => m_result;

		internal PromptStringResultEventArgs(PromptResult result)
		{
			m_result = result;
		}
	}
}
