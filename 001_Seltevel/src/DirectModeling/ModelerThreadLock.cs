/*
 * Managed handle for a native modeler thread lock; disposing it destroys and frees the native
 * object.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.DirectModeling
{
	[Wrapper("AcDbModelerThreadLock")]
	public class ModelerThreadLock : DisposableWrapper
	{
		/// <summary>
		/// Takes the modeler's thread lock until the wrapper is disposed.
		/// </summary>
		public unsafe ModelerThreadLock()
			: base((IntPtr)DirectModeling_Module.ModelerThreadLock_construct((AcDbModelerThreadLock*)DirectModeling_Module.@new(8ul)), true)
		{
		}

		internal unsafe ModelerThreadLockImpl* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (ModelerThreadLockImpl*)ptr;
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			ModelerThreadLockImpl* imp = GetImpObj();
			if (imp != null)
			{
				// The native destructor must run before the memory is released, and a null pointer
				// skips both steps.
				DirectModeling_Module.ModelerThreadLock_destruct((AcDbModelerThreadLock*)imp);
				DirectModeling_Module.delete(imp, 8ul);
			}
			GC.KeepAlive(this);
		}
	}
}
