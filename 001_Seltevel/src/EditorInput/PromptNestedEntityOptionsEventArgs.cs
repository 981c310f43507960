/*
 * Event data that hands nested-entity prompt options to handlers through the read-only Options
 * property, set once at construction.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptNestedEntityOptionsEventArgs : EventArgs
	{
		private PromptNestedEntityOptions m_option;

		public PromptNestedEntityOptions Options => m_option;

		internal PromptNestedEntityOptionsEventArgs(PromptNestedEntityOptions option)
		{
			m_option = option;
		}
	}
}
