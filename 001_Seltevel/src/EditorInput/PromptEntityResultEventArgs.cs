/*
 * Event data that carries the result of an entity prompt to its handlers.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptEntityResultEventArgs : EventArgs
	{
		private PromptEntityResult m_result;

		public PromptEntityResult Result => m_result;

		internal PromptEntityResultEventArgs(PromptEntityResult result)
		{
			m_result = result;
		}
	}
}
