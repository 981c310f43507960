/*
 * Base class for property-palette extensions. Subclasses override the update hooks, which do
 * nothing by default, and allowPropertyPreview, which allows preview of every property unless
 * overridden.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Opm
{
	public abstract class ClientExtension : DisposableWrapper
	{
		public virtual void beginPropertiesUpdate(ObjectIdCollection selectionSet)
		{
		}

		public virtual void endPropertiesUpdate()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool allowPropertyPreview(int propertyId)
		{
			return true;
		}

		internal unsafe ClientExtensionImp* GetImpObj()
		{
			var intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (ClientExtensionImp*)ptr;
		}
	}
}
