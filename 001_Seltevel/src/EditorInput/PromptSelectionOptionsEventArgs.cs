/*
 * Event data that hands selection prompt options to handlers through the read-only Options
 * property, set once at construction.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptSelectionOptionsEventArgs : EventArgs
	{
		private PromptSelectionOptions m_option;

		public PromptSelectionOptions Options => m_option;

		internal PromptSelectionOptionsEventArgs(PromptSelectionOptions option)
		{
			m_option = option;
		}
	}
}
