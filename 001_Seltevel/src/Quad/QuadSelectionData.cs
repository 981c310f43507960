/*
 * Wraps native selection data in a DisposableWrapper that only derived types in this assembly can
 * construct. DeleteUnmanagedObject is empty and sealed, and GetImpObj is virtual so derived types
 * can override it.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Seltevel.Quad
{
	public class QuadSelectionData : DisposableWrapper
	{
		private unsafe AcSelectionData* pQuadSelectionData;

		protected sealed override unsafe void DeleteUnmanagedObject()
		{

		}

		private protected QuadSelectionData(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{

		}

		internal virtual unsafe AcSelectionData* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AcSelectionData*)ptr;
		}

		/// <summary>
		/// The values are distinct powers of two: Entity is 1, Subent is 2 and Boundary is 4.
		/// </summary>
		public enum SelectedType : int
		{
			Entity	 = 1,
			Subent	 = 2,
			Boundary = 4,
		}
	}
}
