/*
 * Event data that carries the result of a double prompt to its handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptDoubleResultEventArgs : EventArgs
	{
		private PromptDoubleResult m_result;

		public PromptDoubleResult Result => m_result;

		internal PromptDoubleResultEventArgs(PromptDoubleResult result)
		{
			m_result = result;
		}
	}
}
