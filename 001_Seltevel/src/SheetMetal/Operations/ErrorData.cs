using System;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal.Operations
{
	/// <summary>
	/// A class holding information about errors.
	/// </summary>
	public class ErrorData : Teigha.Runtime.DisposableWrapper
	{
		/// <summary>
		/// Gets the error code
		/// </summary>
		public unsafe int ErrorCode => *(int*)GetImpObj();

		/// <summary>
		/// Values for identifying which kind of object an error refers to; the numbers are fixed
		/// because the enum is an int and may be matched against native values.
		/// </summary>
		public enum ErrorObjectIdent : int
		{
			ObjectNone = 0,
			ObjectId = 1,
			SubentPath = 2,
			ObjectPtr = 3,
		}

		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			var ptr = GetImpObj();
			if (ptr != null)
			{
				// The second argument is passed to the native deleting destructor, which both
				// destroys and frees the error object.
				CyvivikErrorDataImp.DeletingDestructorWrap(ptr, 1);
			}
			// Keeps this wrapper reachable until the native delete has returned.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Internal constructor. Don't use.
		/// </summary>
		/// <param name="unmanagedPointer">The unmanaged pointer.</param>
		internal ErrorData(IntPtr unmanagedPointer)
			: base(unmanagedPointer, true)
		{
		}

		/// <summary>
		/// Gets the CYVIVIK implementation object.
		/// </summary>
		internal unsafe CyvivikErrorDataImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			// Keeps the wrapper alive until the raw pointer has been read, so finalization cannot
			// free it first.
			GC.KeepAlive(this);
			return (CyvivikErrorDataImp*)r;
		}
	}
}
