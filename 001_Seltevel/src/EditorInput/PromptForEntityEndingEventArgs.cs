/*
 * Event data raised when an entity prompt ends. It exposes the prompt result and keeps the native
 * selection-set service pointer alongside it, as passed.
 */
using System;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
	public sealed class PromptForEntityEndingEventArgs : EventArgs
	{
		private PromptEntityResult m_result;

		private unsafe AcEdSelectionSetService* m_selSetService;

		public PromptEntityResult Result => m_result;

		internal unsafe PromptForEntityEndingEventArgs(PromptEntityResult result, AcEdSelectionSetService* service)
		{
			m_result = result;
			m_selSetService = service;
		}
	}
}
