/*
 * Event data that carries string prompt options to handlers; only this library can create it,
 * because its constructor is internal.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptStringOptionsEventArgs : EventArgs
	{
		private PromptStringOptions m_option;

		public PromptStringOptions Options => m_option;

		internal PromptStringOptionsEventArgs(PromptStringOptions option)
		{
			m_option = option;
		}
	}
}
