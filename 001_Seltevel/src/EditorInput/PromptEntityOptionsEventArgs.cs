/*
 * Event data that hands entity prompt options to handlers through the read-only Options property,
 * set once at construction.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptEntityOptionsEventArgs : EventArgs
	{
		private PromptEntityOptions m_option;

		public PromptEntityOptions Options => m_option;

		internal PromptEntityOptionsEventArgs(PromptEntityOptions option)
		{
			m_option = option;
		}
	}
}
