/*
 * Event data that carries double prompt options to handlers; the constructor's parameter is named
 * result but holds the options.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptDoubleOptionsEventArgs : EventArgs
	{
		private PromptDoubleOptions m_option;

		public PromptDoubleOptions Options => m_option;

		internal PromptDoubleOptionsEventArgs(PromptDoubleOptions result)
		{
			m_option = result;
		}
	}
}
