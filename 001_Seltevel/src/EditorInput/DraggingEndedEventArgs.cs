/*
 * Event data for a finished drag: the prompt status, the pick point and the offset.
 */
using System;

namespace Seltevel.EditorInput
{
	public sealed class DraggingEndedEventArgs : EventArgs
	{
		private PromptStatus m_status;

		/// <summary>
		/// Points are held as ValueType, so they are boxed and handlers must cast them back to
		/// their struct type.
		/// </summary>
		private ValueType m_pickPoint;

		private ValueType m_offset;

		public PromptStatus Status => m_status;

		public ValueType PickPoint => m_pickPoint;

		public ValueType Offset => m_offset;

		internal DraggingEndedEventArgs(PromptStatus status, ValueType pickPoint, ValueType offset)
		{
			m_status = status;
			m_pickPoint = pickPoint;
			m_offset = offset;
		}
	}
}
