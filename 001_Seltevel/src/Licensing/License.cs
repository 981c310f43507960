/*
 * Maps the public licensed-feature enum onto the native module's feature values and asks whether
 * each one is licensed. Any value outside the four listed features yields false without a native
 * call.
 */
using System.Runtime.InteropServices;
using Seltevel;
using Seltevel.Runtime;

namespace Seltevel.Licensing
{
	public class License
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsFeatureAvailable(LicensedFeature licensedFeature)
		{
			return licensedFeature switch
			{
				LicensedFeature.Standard => Main.Licensing_Module.isLicenseAvailable(Seltevel.LicensedFeature.Standard), 
				LicensedFeature.Communicator => Main.Licensing_Module.isLicenseAvailable(Seltevel.LicensedFeature.Communicator), 
				LicensedFeature.Bim => Main.Licensing_Module.isLicenseAvailable(Seltevel.LicensedFeature.Bim), 
				LicensedFeature.Mechanical => Main.Licensing_Module.isLicenseAvailable(Seltevel.LicensedFeature.Mechanical), 
				_ => false, 
			};
		}
	}
}
