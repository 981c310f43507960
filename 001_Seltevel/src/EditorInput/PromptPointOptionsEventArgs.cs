/*
 * Event data that hands point prompt options to handlers through the read-only Options property,
 * set once at construction.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptPointOptionsEventArgs : EventArgs
	{
		private PromptPointOptions m_option;

		public PromptPointOptions Options => m_option;

		internal PromptPointOptionsEventArgs(PromptPointOptions option)
		{
			m_option = option;
		}
	}
}
