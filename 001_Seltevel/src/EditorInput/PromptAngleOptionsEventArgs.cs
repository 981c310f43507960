/*
 * Event data that hands angle prompt options to handlers through the read-only Options property,
 * set once at construction.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptAngleOptionsEventArgs : EventArgs
	{
		private PromptAngleOptions m_option;

		public PromptAngleOptions Options => m_option;

		internal PromptAngleOptionsEventArgs(PromptAngleOptions option)
		{
			m_option = option;
		}
	}
}
