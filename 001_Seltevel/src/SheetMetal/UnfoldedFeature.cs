/*
 * Serves as the base wrapper for the unfolded feature classes. It can be built from a raw native
 * pointer or cast from any Feature.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedFeature : Feature
{
	/// <summary>
	/// Passes the pointer to the Feature base without an autoDelete argument, unlike the bend line
	/// and bevel edge wrappers.
	/// </summary>
	internal UnfoldedFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	public static UnfoldedFeature Cast(Feature other)
	{
		return new UnfoldedFeature(other);
	}

	internal unsafe CyvivikUnfoldedFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedFeatureImp*)ptr;
	}
}
