// Stand-in for the native side of PelraVio: the attribute-name constants (native wide strings).
// Their texts are not in the code; each points at a native string holding its own identifier's
// name, so that the keys stay distinct. No other text is put in their place.
internal partial class Module1
{
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANFORDERUNG = NativeName(nameof(PIT_SC_ATTRIBUTE_ANFORDERUNG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_DURCHGANG = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_DURCHGANG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_DURCHGANG_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_DURCHGANG_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_DURCHGANG_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_DURCHGANG_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_DURCHGANG_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_DURCHGANG_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_RING = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_RING));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_RING_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_RING_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_RING_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_RING_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ANT_RING_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_ANT_RING_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_BEMERKUNG = NativeName(nameof(PIT_SC_ATTRIBUTE_BEMERKUNG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_BERUECK_NE_EING = NativeName(nameof(PIT_SC_ATTRIBUTE_BERUECK_NE_EING));
    internal static unsafe char* PIT_SC_ATTRIBUTE_BETRIEB_EIN = NativeName(nameof(PIT_SC_ATTRIBUTE_BETRIEB_EIN));
    internal static unsafe char* PIT_SC_ATTRIBUTE_BEZ = NativeName(nameof(PIT_SC_ATTRIBUTE_BEZ));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DAEMM_DICKE = NativeName(nameof(PIT_SC_ATTRIBUTE_DAEMM_DICKE));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DAEMM_KATALOG = NativeName(nameof(PIT_SC_ATTRIBUTE_DAEMM_KATALOG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DAEMM_NAME = NativeName(nameof(PIT_SC_ATTRIBUTE_DAEMM_NAME));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DAEMM_VORH = NativeName(nameof(PIT_SC_ATTRIBUTE_DAEMM_VORH));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DAEMM_WIDTH = NativeName(nameof(PIT_SC_ATTRIBUTE_DAEMM_WIDTH));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DAUER = NativeName(nameof(PIT_SC_ATTRIBUTE_DAUER));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DN = NativeName(nameof(PIT_SC_ATTRIBUTE_DN));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DN_BEZ = NativeName(nameof(PIT_SC_ATTRIBUTE_DN_BEZ));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DN_ROHR = NativeName(nameof(PIT_SC_ATTRIBUTE_DN_ROHR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DN_ROHRBEZ = NativeName(nameof(PIT_SC_ATTRIBUTE_DN_ROHRBEZ));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DN_STROM = NativeName(nameof(PIT_SC_ATTRIBUTE_DN_STROM));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DPMINFL_K = NativeName(nameof(PIT_SC_ATTRIBUTE_DPMINFL_K));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DPMINFL_W = NativeName(nameof(PIT_SC_ATTRIBUTE_DPMINFL_W));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_ABS = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_ABS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_ART = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_ART));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_DURCHGANG = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_DURCHGANG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_DURCHGANG_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_DURCHGANG_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_DURCHGANG_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_DURCHGANG_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_DURCHGANG_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_DURCHGANG_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_NACH = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_NACH));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_RING = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_RING));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_RING_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_RING_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_RING_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_RING_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_RING_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_RING_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_VENT = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_VENT));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DP_VOR = NativeName(nameof(PIT_SC_ATTRIBUTE_DP_VOR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_DURCHFLUSS_BER = NativeName(nameof(PIT_SC_ATTRIBUTE_DURCHFLUSS_BER));
    internal static unsafe char* PIT_SC_ATTRIBUTE_EINZEL_ENT = NativeName(nameof(PIT_SC_ATTRIBUTE_EINZEL_ENT));
    internal static unsafe char* PIT_SC_ATTRIBUTE_H_GEO = NativeName(nameof(PIT_SC_ATTRIBUTE_H_GEO));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATALOG = NativeName(nameof(PIT_SC_ATTRIBUTE_KATALOG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_DAEMM_REIHE = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_DAEMM_REIHE));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_FEST = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_FEST));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_KEY = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_KEY));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_REIHE = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_REIHE));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_ROHR_FEST = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_ROHR_FEST));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KATREI_ROHR_REIHE = NativeName(nameof(PIT_SC_ATTRIBUTE_KATREI_ROHR_REIHE));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KLASSE_SOLL = NativeName(nameof(PIT_SC_ATTRIBUTE_KLASSE_SOLL));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KV = NativeName(nameof(PIT_SC_ATTRIBUTE_KV));
    internal static unsafe char* PIT_SC_ATTRIBUTE_KVS = NativeName(nameof(PIT_SC_ATTRIBUTE_KVS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_LEITUNGSART = NativeName(nameof(PIT_SC_ATTRIBUTE_LEITUNGSART));
    internal static unsafe char* PIT_SC_ATTRIBUTE_L_GEZEICHNET = NativeName(nameof(PIT_SC_ATTRIBUTE_L_GEZEICHNET));
    internal static unsafe char* PIT_SC_ATTRIBUTE_NUTZUNG = NativeName(nameof(PIT_SC_ATTRIBUTE_NUTZUNG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_POSITION = NativeName(nameof(PIT_SC_ATTRIBUTE_POSITION));
    internal static unsafe char* PIT_SC_ATTRIBUTE_RAUM_BEZ = NativeName(nameof(PIT_SC_ATTRIBUTE_RAUM_BEZ));
    internal static unsafe char* PIT_SC_ATTRIBUTE_REYNOLD_RING = NativeName(nameof(PIT_SC_ATTRIBUTE_REYNOLD_RING));
    internal static unsafe char* PIT_SC_ATTRIBUTE_REYNOLD_RING_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_REYNOLD_RING_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_REYNOLD_RING_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_REYNOLD_RING_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_REYNOLD_RING_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_REYNOLD_RING_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_RICHTLINIE = NativeName(nameof(PIT_SC_ATTRIBUTE_RICHTLINIE));
    internal static unsafe char* PIT_SC_ATTRIBUTE_RING_ANSCHLUSS = NativeName(nameof(PIT_SC_ATTRIBUTE_RING_ANSCHLUSS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_STROMZUSTAND = NativeName(nameof(PIT_SC_ATTRIBUTE_STROMZUSTAND));
    internal static unsafe char* PIT_SC_ATTRIBUTE_STROMZUSTAND_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_STROMZUSTAND_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_STROMZUSTAND_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_STROMZUSTAND_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_STROMZUSTAND_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_STROMZUSTAND_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_THETA = NativeName(nameof(PIT_SC_ATTRIBUTE_THETA));
    internal static unsafe char* PIT_SC_ATTRIBUTE_THETA_U = NativeName(nameof(PIT_SC_ATTRIBUTE_THETA_U));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VERLEGEART = NativeName(nameof(PIT_SC_ATTRIBUTE_VERLEGEART));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_RING = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_RING));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_RING_AUS = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_RING_AUS));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_RING_SPU = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_RING_SPU));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_RING_ZIR = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_RING_ZIR));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_RK = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_RK));
    internal static unsafe char* PIT_SC_ATTRIBUTE_VPUNKT_RW = NativeName(nameof(PIT_SC_ATTRIBUTE_VPUNKT_RW));
    internal static unsafe char* PIT_SC_ATTRIBUTE_ZETA = NativeName(nameof(PIT_SC_ATTRIBUTE_ZETA));

    private static unsafe char* NativeName(string _strName)
    {
        return (char*)System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_strName);
    }
}
