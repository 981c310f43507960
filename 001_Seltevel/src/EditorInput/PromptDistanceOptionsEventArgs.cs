/*
 * Event data that carries distance prompt options to handlers; the constructor's parameter is
 * named result but holds the options.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptDistanceOptionsEventArgs : EventArgs
	{
		private PromptDistanceOptions m_option;

		public PromptDistanceOptions Options => m_option;

		internal PromptDistanceOptionsEventArgs(PromptDistanceOptions result)
		{
			m_option = result;
		}
	}
}
