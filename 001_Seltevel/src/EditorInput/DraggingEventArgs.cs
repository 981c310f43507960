/*
 * Event data for the start of a drag that carries only its prompt; unlike most event data here,
 * its constructor is public.
 */
using System;

namespace Seltevel.EditorInput
{
	public sealed class DraggingEventArgs : EventArgs
	{
		private string m_prompt;

		public string Prompt => m_prompt;

		public DraggingEventArgs(string prompt)
		{
			m_prompt = prompt;
		}
	}
}
