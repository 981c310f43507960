/*
 * Event data that hands integer prompt options to handlers through the read-only Options property.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptIntegerOptionsEventArgs : EventArgs
	{
		private PromptIntegerOptions m_option;

		public PromptIntegerOptions Options => m_option;

		internal PromptIntegerOptionsEventArgs(PromptIntegerOptions option)
		{
			m_option = option;
		}
	}
}
