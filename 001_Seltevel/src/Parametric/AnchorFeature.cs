/*
 * Abstract managed wrapper over a native anchor feature; internal code gets the native
 * implementation pointer through GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Parametric
{
	/// <summary>
	/// Base class for anchor features.
	/// </summary>
	[Wrapper("bim::AnchorFeature")]
	public abstract class AnchorFeature : Feature
	{
		/// <summary>
		/// The pointer and ownership flag pass unchanged to Feature.
		/// </summary>
		internal AnchorFeature(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete)
			: base(unmanagedPointer, autodelete)
		{ }

		//
		// Internal access to AnchorFeatureImp
		//
		unsafe internal CyvivikDbParametric.AnchorFeatureImp* GetImpObj()
		{
			var ret = Module1.adou((CyvivikDbParametric.CyvivikDbAnchorFeature*)Module1.yci((OdRxObject*)this.UnmanagedObject.ToPointer(), true));
			// Keeps this wrapper from being collected until the native calls above have returned.
			System.GC.KeepAlive(this);
			return ret;
		}

	}
}
