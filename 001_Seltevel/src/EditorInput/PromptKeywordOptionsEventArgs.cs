/*
 * Event data that hands keyword prompt options to handlers through the read-only Options property.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptKeywordOptionsEventArgs : EventArgs
	{
		private PromptKeywordOptions m_option;

		public PromptKeywordOptions Options => m_option;

		internal PromptKeywordOptionsEventArgs(PromptKeywordOptions option)
		{
			m_option = option;
		}
	}
}
