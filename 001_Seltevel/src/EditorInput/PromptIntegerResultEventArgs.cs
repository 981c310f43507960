/*
 * Event data that carries the result of an integer prompt to its handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptIntegerResultEventArgs : EventArgs
	{
		private PromptIntegerResult m_result;

		public PromptIntegerResult Result => m_result;

		internal PromptIntegerResultEventArgs(PromptIntegerResult result)
		{
			m_result = result;
		}
	}
}
