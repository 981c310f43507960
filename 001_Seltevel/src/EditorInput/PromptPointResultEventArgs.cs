/*
 * Event data that carries the result of a point prompt to its handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptPointResultEventArgs : EventArgs
	{
		private PromptPointResult m_result;

		public PromptPointResult Result => m_result;

		internal PromptPointResultEventArgs(PromptPointResult result)
		{
			m_result = result;
		}
	}
}
