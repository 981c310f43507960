/*
 * Internal TIN surface definition with no members of its own; its constructors only forward a
 * native pointer and an ownership flag to the base.
 */
using System.Runtime.InteropServices;

internal class TinSurfaceDefinitionAnonymous : Seltevel.Civil.TinSurfaceDefinition
{
	internal unsafe TinSurfaceDefinitionAnonymous(TinSurfaceDefinitionAnonymous toCopy)
		: this(toCopy.GetImpObj(), autoDelete: true)
	{
	}

	internal unsafe TinSurfaceDefinitionAnonymous(TinSurfaceDefinitionImp* imp, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(imp, autoDelete)
	{
	}
}
