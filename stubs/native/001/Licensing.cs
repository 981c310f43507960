// Stand-in for the native licensing module (a licence server's client): it always refuses, so
// every feature behind a licence check stays unavailable here.
namespace Main
{
    internal static class Licensing_Module
    {
        internal static bool isLicenseAvailable(Seltevel.LicensedFeature feature)
        {
            return false;
        }
    }
}

namespace Seltevel
{
    // The native module's feature ids (spelled SelteVel::LicensedFeature natively).
    public enum LicensedFeature
    {
        Standard,
        Communicator,
        Bim,
        Mechanical
    }
}
