// Stand-in for the native engine's functions called by 001_Seltevel/src/SheetMetal (sheet-metal
// features, context and operations): no engine behind them; each returns success or the default
// value.
#pragma warning disable
using System;

internal unsafe partial class Module1
{
    internal static void ablc(NativeBlockPointer* a0, NativeBlockPointer* a1) { }
    internal static bool acjc(CyvivikSmFormFeature* a0) { return default; }
    internal static Acad.ErrorStatus acji(CyvivikSmRibFeature* a0, double a1) { return default; }
    internal static double acjj(CyvivikSmRibFeature* a0) { return default; }
    internal static CyvivikSmRibFeature.ERibRadiusType acjk(CyvivikSmRibFeature* a0) { return default; }
    internal static Acad.ErrorStatus acjl(CyvivikSmRibFeature* a0, double a1) { return default; }
    internal static double acjm(CyvivikSmRibFeature* a0) { return default; }
    internal static CyvivikSmRibFeature.ERibRadiusType acjn(CyvivikSmRibFeature* a0) { return default; }
    internal static Acad.ErrorStatus acju(CyvivikSmHemFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acjw(CyvivikSmHemFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackf(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackh(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackk(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackm(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackp(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackr(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acku(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackw(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus ackz(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus aclb(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acle(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus aclg(CyvivikSmTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus aclj(CyvivikSmTabFeature* a0, CyvivikSmTabFeature.ETabPlacement a1) { return default; }
    internal static Acad.ErrorStatus acll(CyvivikSmTabFeature* a0, int a1) { return default; }
    internal static Acad.ErrorStatus acln(CyvivikSmTabFeature* a0, CyvivikSmTabFeature.EType a1) { return default; }
    internal static Acad.ErrorStatus aclp(CyvivikSmTabFeature* a0, CyvivikSmTabFeature.EOverlappingType a1) { return default; }
    internal static Acad.ErrorStatus acmc(CyvivikSmZeroBendFeature* a0, double a1) { return default; }
    internal static CyvivikSmBendFeature.EBendVDieWidthType acme(CyvivikSmZeroBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus acmj(CyvivikSmBevelFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acml(CyvivikSmBevelFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acmn(CyvivikSmBevelFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acmp(CyvivikSmBevelFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acmr(CyvivikSmBevelFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acmt(CyvivikSmBevelFeature* a0, CyvivikSmBevelFeature.EBevelType a1) { return default; }
    internal static Acad.ErrorStatus acmy(CyvivikSmTJunctionFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acna(CyvivikSmTJunctionFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acnh(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acnj(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acnm(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acno(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acnr(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acnt(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acnw(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acny(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acob(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acod(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acog(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acoi(CyvivikSmTTabFeature* a0, double a1) { return default; }
    internal static Acad.ErrorStatus acol(CyvivikSmTTabFeature* a0, CyvivikSmTTabFeature.ETabPlacement a1) { return default; }
    internal static Acad.ErrorStatus acon(CyvivikSmTTabFeature* a0, int a1) { return default; }
    internal static Acad.ErrorStatus acop(CyvivikSmTTabFeature* a0, CyvivikSmTTabFeature.EType a1) { return default; }
    internal static void acpm(CyvivikSmUnfoldedBendLine* a0) { }
    internal static bool acpn(CyvivikSmUnfoldedBendLine* a0) { return default; }
    internal static void acpp(CyvivikSmUnfoldedBendLine* a0) { }
    internal static void acpz(CyvivikSmUnfoldedBevelEdge* a0) { }
    internal static bool acqa(CyvivikSmUnfoldedBevelEdge* a0) { return default; }
    internal static void acqc(CyvivikSmUnfoldedBevelEdge* a0) { }
    internal static void acqg(CyvivikSmUnfoldedFormFeatureWires* a0) { }
    internal static bool acqh(CyvivikSmUnfoldedFormFeatureWires* a0) { return default; }
    internal static void acqj(CyvivikSmUnfoldedFormFeatureWires* a0) { }
    internal static int acsy(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static bool acsz(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acte(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actf(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus actg(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acth(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acti(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actj(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus actk(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actl(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus actm(CyvivikSheetMetalContextImp* a0, CyvivikSmSheetMetalContext.ETabEdgeType a1) { return default; }
    internal static int actn(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acto(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actp(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus actq(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actr(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acts(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actt(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus actu(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actv(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus actw(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actx(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acty(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double actz(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acua(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acub(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acuc(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acud(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acue(CyvivikSheetMetalContextImp* a0, int a1) { return default; }
    internal static double acuf(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acug(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acuh(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acui(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acuj(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acuk(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acul(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acum(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acun(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acuo(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acup(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acuq(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acur(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acus(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acut(CyvivikSheetMetalContextImp* a0, int a1) { return default; }
    internal static Acad.ErrorStatus acuv(CyvivikSheetMetalContextImp* a0, CyvivikSmSheetMetalContext.EBevelFeatureUnfoldingMode a1) { return default; }
    internal static int acuw(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acuy(CyvivikSheetMetalContextImp* a0, CyvivikSmSheetMetalContext.EFormFeatureUnfoldingMode a1) { return default; }
    internal static int acuz(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acva(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvb(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static char* acve(CyvivikSheetMetalContextImp* a0) { return null; }
    internal static Acad.ErrorStatus acvf(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvg(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvh(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvi(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvj(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvk(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acvl(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvm(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvn(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvo(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvp(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acvq(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvr(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvs(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvt(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvu(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acvv(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvw(CyvivikSheetMetalContextImp* a0, CyvivikSmSheetMetalContext.EJunctionAlignmentToReliefType a1) { return default; }
    internal static int acvx(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acvy(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acvz(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwa(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwb(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acwc(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwd(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwe(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwf(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwg(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acwh(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwi(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwj(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwk(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwl(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acwm(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwn(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwo(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwp(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwq(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acwr(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acws(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwt(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwu(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwv(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acww(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acwx(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acwy(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acwz(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxa(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxb(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acxc(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxd(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxe(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxf(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxg(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acxh(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxi(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxj(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxk(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxl(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acxm(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxn(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxo(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxp(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxq(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static int acxr(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static Acad.ErrorStatus acxs(CyvivikSheetMetalContextImp* a0, double a1) { return default; }
    internal static double acxt(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static bool acxu(CyvivikSheetMetalContextImp* a0) { return default; }
    internal static void acxw(CyvivikSheetMetalContextImp* a0) { }
    internal static void acxy(CyvivikFaceFeatureAdjacencyImp* a0) { }
    internal static Acad.ErrorStatus adeg(CyvivikReliefCreatorImp* a0, NativeBlockPointer* a1) { return default; }
    internal static Acad.ErrorStatus adei(CyvivikReliefCreatorImp* a0, bool a1) { return default; }
    internal static bool adej(CyvivikReliefCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adek(CyvivikReliefCreatorImp* a0, double a1) { return default; }
    internal static double adel(CyvivikReliefCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adem(CyvivikReliefCreatorImp* a0, bool a1) { return default; }
    internal static bool aden(CyvivikReliefCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adeo(CyvivikReliefCreatorImp* a0, bool a1) { return default; }
    internal static bool adep(CyvivikReliefCreatorImp* a0) { return default; }
    internal static bool adeq(CyvivikReliefCreatorImp* a0) { return default; }
    internal static void adet(CyvivikReliefCreatorImp* a0) { }
    internal static Acad.ErrorStatus adeu(CyvivikReliefSwitcherImp* a0, NativeBlockPointer* a1) { return default; }
    internal static Acad.ErrorStatus adev(CyvivikReliefSwitcherImp* a0, NativeBlockPointer* a1) { return default; }
    internal static Acad.ErrorStatus adex(CyvivikReliefSwitcherImp* a0, CyvivikSmReliefSwitcher.EReferencePointType a1) { return default; }
    internal static CyvivikSmReliefSwitcher.EReferencePointType adey(CyvivikReliefSwitcherImp* a0) { return default; }
    internal static Acad.ErrorStatus adez(CyvivikReliefSwitcherImp* a0, CyvivikSmReliefSwitcher.EReliefType a1) { return default; }
    internal static CyvivikSmReliefSwitcher.EReliefType adfa(CyvivikReliefSwitcherImp* a0) { return default; }
    internal static Acad.ErrorStatus adfb(CyvivikReliefSwitcherImp* a0, double a1) { return default; }
    internal static double adfc(CyvivikReliefSwitcherImp* a0) { return default; }
    internal static Acad.ErrorStatus adfd(CyvivikReliefSwitcherImp* a0, double a1) { return default; }
    internal static double adfe(CyvivikReliefSwitcherImp* a0) { return default; }
    internal static bool adff(CyvivikReliefSwitcherImp* a0) { return default; }
    internal static void adfi(CyvivikReliefSwitcherImp* a0) { }
    internal static Acad.ErrorStatus adfm(CyvivikRepairImp* a0, bool a1) { return default; }
    internal static bool adfn(CyvivikRepairImp* a0) { return default; }
    internal static bool adfo(CyvivikRepairImp* a0) { return default; }
    internal static Acad.ErrorStatus adfp(CyvivikRepairImp* a0, double a1) { return default; }
    internal static void adft(CyvivikRepairImp* a0) { }
    internal static Acad.ErrorStatus adfw(CyvivikRibCreatorImp* a0, double a1) { return default; }
    internal static double adfx(CyvivikRibCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adfy(CyvivikRibCreatorImp* a0, double a1) { return default; }
    internal static double adfz(CyvivikRibCreatorImp* a0) { return default; }
    internal static bool adga(CyvivikRibCreatorImp* a0) { return default; }
    internal static void adgd(CyvivikRibCreatorImp* a0) { }
    internal static Acad.ErrorStatus adgg(CyvivikTabCreatorImp* a0, double a1) { return default; }
    internal static double adgh(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgi(CyvivikTabCreatorImp* a0, double a1) { return default; }
    internal static double adgj(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgk(CyvivikTabCreatorImp* a0, double a1) { return default; }
    internal static double adgl(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgm(CyvivikTabCreatorImp* a0, double a1) { return default; }
    internal static double adgn(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgo(CyvivikTabCreatorImp* a0, double a1) { return default; }
    internal static double adgp(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgq(CyvivikTabCreatorImp* a0, double a1) { return default; }
    internal static double adgr(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgs(CyvivikTabCreatorImp* a0, int a1) { return default; }
    internal static int adgt(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgw(CyvivikTabCreatorImp* a0, CyvivikSmTabCreator.ETabPlacement a1) { return default; }
    internal static CyvivikSmTabCreator.ETabPlacement adgx(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adgy(CyvivikTabCreatorImp* a0, CyvivikSmTabCreator.ETabOverlappingType a1) { return default; }
    internal static CyvivikSmTabCreator.ETabOverlappingType adgz(CyvivikTabCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adha(CyvivikTabCreatorImp* a0, CyvivikSmTabCreator.ETabType a1) { return default; }
    internal static CyvivikSmTabCreator.ETabType adhb(CyvivikTabCreatorImp* a0) { return default; }
    internal static bool adhc(CyvivikTabCreatorImp* a0) { return default; }
    internal static void adhf(CyvivikTabCreatorImp* a0) { }
    internal static Acad.ErrorStatus adhg(CyvivikTabEdgeCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adhi(CyvivikTabEdgeCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adhk(CyvivikTabEdgeCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adhm(CyvivikTabEdgeCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adho(CyvivikTabEdgeCreatorImp* a0, int a1) { return default; }
    internal static Acad.ErrorStatus adhq(CyvivikTabEdgeCreatorImp* a0, CyvivikSmTabEdgeCreator.ETabPlacement a1) { return default; }
    internal static Acad.ErrorStatus adhs(CyvivikTabEdgeCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adhu(CyvivikTabEdgeCreatorImp* a0, CyvivikSmTabEdgeCreator.ECurvedTabArrayMode a1) { return default; }
    internal static bool adhw(CyvivikTabEdgeCreatorImp* a0) { return default; }
    internal static void adhz(CyvivikTabEdgeCreatorImp* a0) { }
    internal static Acad.ErrorStatus adia(CyvivikHemCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adic(CyvivikHemCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adie(CyvivikHemCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adig(CyvivikHemCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adii(CyvivikHemCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adik(CyvivikHemCreatorImp* a0, double a1) { return default; }
    internal static Acad.ErrorStatus adin(CyvivikHemCreatorImp* a0, CyvivikSmHemCreator.EHemType a1) { return default; }
    internal static bool adiq(CyvivikHemCreatorImp* a0) { return default; }
    internal static Acad.ErrorStatus adit(CyvivikHemCreatorImp* a0, AcDb3dSolid* a1) { return default; }
    internal static Acad.ErrorStatus adiu(CyvivikHemCreatorImp* a0, AcDb3dSolid* a1) { return default; }
    internal static void adix(CyvivikHemCreatorImp* a0) { }
    internal static bool adja(CyvivikExplodeImp* a0) { return default; }
    internal static void adje(CyvivikExplodeImp* a0) { }
    internal static Acad.ErrorStatus adjf(CyvivikSplitImp* a0, NativeBlockPointer* a1) { return default; }
    internal static Acad.ErrorStatus adjj(CyvivikSplitImp* a0, bool a1) { return default; }
    internal static bool adjk(CyvivikSplitImp* a0) { return default; }
    internal static Acad.ErrorStatus adjl(CyvivikSplitImp* a0, bool a1) { return default; }
    internal static bool adjm(CyvivikSplitImp* a0) { return default; }
    internal static Acad.ErrorStatus adjn(CyvivikSplitImp* a0, bool a1) { return default; }
    internal static bool adjo(CyvivikSplitImp* a0) { return default; }
    internal static Acad.ErrorStatus adjp(CyvivikSplitImp* a0, double a1) { return default; }
    internal static double adjq(CyvivikSplitImp* a0) { return default; }
    internal static Acad.ErrorStatus adjr(CyvivikSplitImp* a0, CyvivikSmSplit.EFlangeSplitType a1) { return default; }
    internal static CyvivikSmSplit.EFlangeSplitType adjs(CyvivikSplitImp* a0) { return default; }
    internal static bool adjt(CyvivikSplitImp* a0) { return default; }
    internal static Acad.ErrorStatus adju(CyvivikSplitImp* a0, AcDb3dSolid* a1) { return default; }
    internal static Acad.ErrorStatus adjv(CyvivikSplitImp* a0, AcDb3dSolid* a1) { return default; }
    internal static void adjy(CyvivikSplitImp* a0) { }
    internal static void adnj(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldAppearance* a1) { }
    internal static Acad.ErrorStatus adnm(CyvivikSmAssemblyExport* a0, int a1) { return default; }
    internal static Acad.ErrorStatus adno(CyvivikSmAssemblyExport* a0, CyvivikSmAssemblyExport.EReportPathType a1) { return default; }
    internal static Acad.ErrorStatus adnq(CyvivikSmAssemblyExport* a0, AcApDocument.SaveFormat a1) { return default; }
    internal static Acad.ErrorStatus adnu(CyvivikSmAssemblyExport* a0, NativeBlockPointer* a1) { return default; }
    internal static bool adnv(CyvivikSmAssemblyExport* a0) { return default; }
    internal static Acad.ErrorStatus adnw(CyvivikSmAssemblyExport* a0, CyvivikSmAssemblyExportReactor* a1) { return default; }
    internal static void adnz(CyvivikSmAssemblyExport* a0) { }
    internal static bool adoc(CyvivikSmSideSelection* a0) { return default; }
    internal static void adof(CyvivikSmSideSelection* a0) { }
    internal static char* adog(CyvivikFeatureIdError* a0) { return null; }
    internal static CyvivikFeatureIdError.EValidationErrorId adoh(CyvivikFeatureIdError* a0) { return default; }
    internal static int adoi(CyvivikFeatureIdError* a0) { return default; }
    internal static AcDbObjectId* adoj(CyvivikFeatureIdError* a0) { return null; }
    internal static void adol(CyvivikFeatureIdError* a0) { }
    internal static Acad.ErrorStatus adon(CyvivikFeatureValidation* a0, NativeBlockPointer* a1) { return default; }
    internal static Acad.ErrorStatus adoo(CyvivikFeatureValidation* a0, CyvivikFeatureValidation.EErrorMode a1) { return default; }
    internal static CyvivikFeatureValidation.EErrorMode adop(CyvivikFeatureValidation* a0) { return default; }
    internal static bool adoq(CyvivikFeatureValidation* a0) { return default; }
    internal static void adot(CyvivikFeatureValidation* a0) { }
    internal static Acad.ErrorStatus adsg(CyvivikSmConverter* a0, CyvivikSmSheetMetalContext.ERelationToThicknessType a1) { return default; }
    internal static int adsh(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adsi(CyvivikSmConverter* a0, double a1) { return default; }
    internal static double adsj(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adsk(CyvivikSmConverter* a0, bool a1) { return default; }
    internal static bool adsl(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adsm(CyvivikSmConverter* a0, bool a1) { return default; }
    internal static bool adsn(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adso(CyvivikSmConverter* a0, bool a1) { return default; }
    internal static bool adsp(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adsq(CyvivikSmConverter* a0, bool a1) { return default; }
    internal static bool adsr(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adss(CyvivikSmConverter* a0, bool a1) { return default; }
    internal static bool adst(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adsu(CyvivikSmConverter* a0, double a1) { return default; }
    internal static double adsv(CyvivikSmConverter* a0) { return default; }
    internal static Acad.ErrorStatus adsw(CyvivikSmConverter* a0, bool a1) { return default; }
    internal static bool adsx(CyvivikSmConverter* a0) { return default; }
    internal static bool adta(CyvivikSmConverter* a0) { return default; }
    internal static void adtd(CyvivikSmConverter* a0) { }
}

internal unsafe partial class CppMembers
{
    internal static Acad.ErrorStatus acdbInitSheetMetal() { return default; }
    internal static Acad.ErrorStatus acdbUninitSheetMetal() { return default; }
    internal static double acfi(CyvivikSmBendFeature* a0) { return default; }
    internal static double acfj(CyvivikSmBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus acfk(CyvivikSmBendFeature* a0, double a1) { return default; }
    internal static double acfl(CyvivikSmBendFeature* a0) { return default; }
    internal static CyvivikSmBendFeature.EBendVDieWidthType acfm(CyvivikSmBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus acfn(CyvivikSmBendFeature* a0, double a1) { return default; }
    internal static double acfo(CyvivikSmBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus acfp(CyvivikSmBendFeature* a0, double a1) { return default; }
    internal static double acfq(CyvivikSmBendFeature* a0) { return default; }
    internal static ESmValueType acfr(CyvivikSmBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus acgc(CyvivikSmJunctionFeature* a0, CyvivikSmJunctionFeature.EJunctionAlignmentToReliefType a1) { return default; }
    internal static CyvivikSmJunctionFeature.EJunctionAlignmentToReliefType acgd(CyvivikSmJunctionFeature* a0) { return default; }
    internal static Acad.ErrorStatus acge(CyvivikSmJunctionFeature* a0, double a1) { return default; }
    internal static double acgf(CyvivikSmJunctionFeature* a0) { return default; }
    internal static Acad.ErrorStatus acgg(CyvivikSmJunctionFeature* a0, double a1) { return default; }
    internal static double acgh(CyvivikSmJunctionFeature* a0) { return default; }
    internal static ESmValueType acgj(CyvivikSmJunctionFeature* a0) { return default; }
    internal static CyvivikSmJunctionFeature.EJunctionConnectionType acgk(CyvivikSmJunctionFeature* a0) { return default; }
    internal static Acad.ErrorStatus acgp(CyvivikSmBendReliefFeature* a0, double a1) { return default; }
    internal static double acgq(CyvivikSmBendReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus acgr(CyvivikSmBendReliefFeature* a0, double a1) { return default; }
    internal static double acgs(CyvivikSmBendReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus acgt(CyvivikSmBendReliefFeature* a0, CyvivikSmBendReliefFeature.EBendReliefType a1) { return default; }
    internal static CyvivikSmBendReliefFeature.EBendReliefType acgu(CyvivikSmBendReliefFeature* a0) { return default; }
    internal static ESmValueType acgv(CyvivikSmBendReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus acha(CyvivikSmCornerReliefFeature* a0, double a1) { return default; }
    internal static double achb(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus achc(CyvivikSmCornerReliefFeature* a0, double a1) { return default; }
    internal static double achd(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static ESmValueType ache(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus achf(CyvivikSmCornerReliefFeature* a0, CyvivikSmCornerReliefFeature.EReferencePointType a1) { return default; }
    internal static CyvivikSmCornerReliefFeature.EReferencePointType achg(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus achh(CyvivikSmCornerReliefFeature* a0, double a1) { return default; }
    internal static double achi(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static CyvivikSmCornerReliefFeature.ECornerReliefDiameterType achj(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static Acad.ErrorStatus achk(CyvivikSmCornerReliefFeature* a0, CyvivikSmCornerReliefFeature.ECornerReliefType a1) { return default; }
    internal static CyvivikSmCornerReliefFeature.ECornerReliefType achl(CyvivikSmCornerReliefFeature* a0) { return default; }
    internal static bool acht(CyvivikSmLoftedBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus achu(CyvivikSmLoftedBendFeature* a0, int a1) { return default; }
    internal static int achv(CyvivikSmLoftedBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus achw(CyvivikSmLoftedBendFeature* a0, CyvivikSmLoftedBendFeature.EUnfoldingMode a1) { return default; }
    internal static CyvivikSmLoftedBendFeature.EUnfoldingMode achx(CyvivikSmLoftedBendFeature* a0) { return default; }
    internal static bool achy(CyvivikSmLoftedBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus acid(CyvivikSmMiterFeature* a0, CyvivikSmMiterFeature.EMiterSplitType a1) { return default; }
    internal static CyvivikSmMiterFeature.EMiterSplitType acie(CyvivikSmMiterFeature* a0) { return default; }
    internal static Acad.ErrorStatus acif(CyvivikSmMiterFeature* a0, double a1) { return default; }
    internal static double acig(CyvivikSmMiterFeature* a0) { return default; }
    internal static Acad.ErrorStatus acih(CyvivikSmMiterFeature* a0, double a1) { return default; }
    internal static double acii(CyvivikSmMiterFeature* a0) { return default; }
    internal static ESmValueType acij(CyvivikSmMiterFeature* a0) { return default; }
    internal static Acad.ErrorStatus acio(CyvivikSmWrongBendFeature* a0, double a1) { return default; }
    internal static double acip(CyvivikSmWrongBendFeature* a0) { return default; }
    internal static Acad.ErrorStatus aciq(CyvivikSmWrongBendFeature* a0, double a1) { return default; }
    internal static double acir(CyvivikSmWrongBendFeature* a0) { return default; }
    internal static ESmValueType acis(CyvivikSmWrongBendFeature* a0) { return default; }
}

public unsafe partial struct CyvivikBendCreatorImp
{
    public static Acad.ErrorStatus SetBendRadiusWrap(CyvivikBendCreatorImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetFlangesWrap(CyvivikBendCreatorImp* a0, NativeBlockPointer* a1) { return default; }
    public static Acad.ErrorStatus SetJunctionsWrap(CyvivikBendCreatorImp* a0, NativeBlockPointer* a1) { return default; }
    public static bool IsNullWrap(CyvivikBendCreatorImp* a0) { return default; }
    public static double GetBendRadiusWrap(CyvivikBendCreatorImp* a0) { return default; }
    public static void DestroyWrap(CyvivikBendCreatorImp* a0) { }
}

public unsafe partial struct CyvivikDeleteImp
{
    public static Acad.ErrorStatus SetFeaturesWrap(CyvivikDeleteImp* a0, NativeBlockPointer* a1) { return default; }
    public static bool IsNullWrap(CyvivikDeleteImp* a0) { return default; }
    public static void DestroyWrap(CyvivikDeleteImp* a0) { }
}

public unsafe partial struct CyvivikErrorDataImp
{
    public static void DeletingDestructorWrap(CyvivikErrorDataImp* a0, int a1) { }
}

public unsafe partial struct CyvivikFlangeBaseImp
{
    public static Acad.ErrorStatus ApplyFeaturesWrap(CyvivikFlangeBaseImp* a0) { return default; }
    public static Acad.ErrorStatus SetDirectionWrap(CyvivikFlangeBaseImp* a0, CyvivikSmFlangeBase.EDirection a1) { return default; }
    public static Acad.ErrorStatus SetThicknessWrap(CyvivikFlangeBaseImp* a0, double a1) { return default; }
    public static CyvivikSmFlangeBase.EDirection GetDirectionWrap(CyvivikFlangeBaseImp* a0) { return default; }
    public static bool IsNullWrap(CyvivikFlangeBaseImp* a0) { return default; }
    public static double GetThicknessWrap(CyvivikFlangeBaseImp* a0) { return default; }
    public static void DestroyWrap(CyvivikFlangeBaseImp* a0) { }
}

public unsafe partial struct CyvivikFlangeBendImp
{
    public static Acad.ErrorStatus ApplyFeaturesWrap(CyvivikFlangeBendImp* a0, AcDb3dSolid* a1) { return default; }
    public static Acad.ErrorStatus ApplyResultWrap(CyvivikFlangeBendImp* a0, AcDb3dSolid* a1) { return default; }
    public static Acad.ErrorStatus SetBendAngleWrap(CyvivikFlangeBendImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetBendRadiusWrap(CyvivikFlangeBendImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetKFactorWrap(CyvivikFlangeBendImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SwitchBendSideWrap(CyvivikFlangeBendImp* a0) { return default; }
    public static bool IsNullWrap(CyvivikFlangeBendImp* a0) { return default; }
    public static double GetBendAngleWrap(CyvivikFlangeBendImp* a0) { return default; }
    public static double GetBendRadiusWrap(CyvivikFlangeBendImp* a0) { return default; }
    public static double GetKFactorWrap(CyvivikFlangeBendImp* a0) { return default; }
    public static void DestroyWrap(CyvivikFlangeBendImp* a0) { }
}

public unsafe partial struct CyvivikFlangeConnectImp
{
    public static Acad.ErrorStatus SetFlangesWrap(CyvivikFlangeConnectImp* a0, NativeBlockPointer* a1) { return default; }
    public static bool IsNullWrap(CyvivikFlangeConnectImp* a0) { return default; }
    public static void DestroyWrap(CyvivikFlangeConnectImp* a0) { }
}

public unsafe partial struct CyvivikFlangeContourImp
{
    public static Acad.ErrorStatus SetFlangesWrap(CyvivikFlangeContourImp* a0, NativeBlockPointer* a1) { return default; }
    public static bool IsNullWrap(CyvivikFlangeContourImp* a0) { return default; }
    public static void DestroyWrap(CyvivikFlangeContourImp* a0) { }
}

public unsafe partial struct CyvivikFlangeEdgeImp
{
    public static Acad.ErrorStatus ApplyFeaturesWrap(CyvivikFlangeEdgeImp* a0, AcDb3dSolid* a1) { return default; }
    public static Acad.ErrorStatus ApplyResultWrap(CyvivikFlangeEdgeImp* a0, AcDb3dSolid* a1) { return default; }
    public static Acad.ErrorStatus SetAutoTaperingModeWrap(CyvivikFlangeEdgeImp* a0, CyvivikSmFlangeEdge.EAutoTaperMode a1) { return default; }
    public static Acad.ErrorStatus SetBendAngleWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetBendRadiusWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetConnectionTypeWrap(CyvivikFlangeEdgeImp* a0, CyvivikSmFlangeEdge.EConnectionType a1) { return default; }
    public static Acad.ErrorStatus SetHeightWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetLeftRelOffsetWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetLeftTaperAngleWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetMinimalBaseFlangeNewFlangeGapWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetNoReliefJunctionsForcedWrap(CyvivikFlangeEdgeImp* a0, bool a1) { return default; }
    public static Acad.ErrorStatus SetRightRelOffsetWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetRightTaperAngleWrap(CyvivikFlangeEdgeImp* a0, double a1) { return default; }
    public static CyvivikSmFlangeEdge.EAutoTaperMode GetAutoTaperingModeWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static CyvivikSmFlangeEdge.EConnectionType GetConnectionTypeWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool AreParametersValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool GetNoReliefJunctionsForcedWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsAngleValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsBendRadiusValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsHeightValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsLeftRelOffsetValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsLeftTaperAngleValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsNullWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsRightRelOffsetValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static bool IsRightTaperAngleValidWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double ComputeMaximumAngleWrap(CyvivikFlangeEdgeImp* a0, double a1, double a2, double a3) { return default; }
    public static double ComputeMaximumHeightWrap(CyvivikFlangeEdgeImp* a0, double a1, double a2, double a3, double a4, double a5, double a6) { return default; }
    public static double ComputeMinimumHeightWrap(CyvivikFlangeEdgeImp* a0, double a1, double a2, double a3) { return default; }
    public static double GetBendAngleWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetBendRadiusWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetHeightWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetLeftRelOffsetWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetLeftTaperAngleWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetMinimalBaseFlangeNewFlangeGapWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetRightRelOffsetWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static double GetRightTaperAngleWrap(CyvivikFlangeEdgeImp* a0) { return default; }
    public static void DestroyWrap(CyvivikFlangeEdgeImp* a0) { }
}

public unsafe partial struct CyvivikFlangeFlipImp
{
    public static Acad.ErrorStatus SetAllowRebuildGeometryWrap(CyvivikFlangeFlipImp* a0, bool a1) { return default; }
    public static Acad.ErrorStatus SetFlangesWrap(CyvivikFlangeFlipImp* a0, NativeBlockPointer* a1) { return default; }
    public static bool GetAllowRebuildGeometryWrap(CyvivikFlangeFlipImp* a0) { return default; }
    public static bool IsNullWrap(CyvivikFlangeFlipImp* a0) { return default; }
    public static void DestroyWrap(CyvivikFlangeFlipImp* a0) { }
}

public unsafe partial struct CyvivikIUnfoldAppearance
{
    public static Acad.ErrorStatus setAddAttributeText(CyvivikIUnfoldAppearance* a0, bool a1) { return default; }
    public static Acad.ErrorStatus setBendLineExtent(CyvivikIUnfoldAppearance* a0, double a1) { return default; }
    public static Acad.ErrorStatus setFormFeatureUnfoldingMode(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode a1) { return default; }
    public static CyvivikIUnfoldAppearance.EFormFeatureUnfoldingMode getFormFeatureUnfoldingMode(CyvivikIUnfoldAppearance* a0) { return default; }
    public static CyvivikIUnfoldGroupAppearance* getAttributesAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getBendAnnotationsAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getBendLinesDownAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getBendLinesUpAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getFormFeaturesDownAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getFormFeaturesUpAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getGeometryAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getOverallDimensionsAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getRolledEdgeAnnotationAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getRolledEdgeLinesDownAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static CyvivikIUnfoldGroupAppearance* getRolledEdgeLinesUpAppearance(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { return a1; }
    public static bool IsNull(CyvivikIUnfoldAppearance* a0) { return default; }
    public static bool getAddAttributeText(CyvivikIUnfoldAppearance* a0) { return default; }
    public static char* getLinetypeFilename(CyvivikIUnfoldAppearance* a0) { return null; }
    public static char* getUnitsAbbreviation(CyvivikIUnfoldAppearance* a0) { return null; }
    public static double getBendLineExtent(CyvivikIUnfoldAppearance* a0) { return default; }
    public static void Destroy(CyvivikIUnfoldAppearance* a0) { }
}

public unsafe partial struct CyvivikIUnfoldGroupAppearance
{
    public static Acad.ErrorStatus setLayerColorIndex(CyvivikIUnfoldGroupAppearance* a0, int a1) { return default; }
    public static Acad.ErrorStatus setLayerLineWeight(CyvivikIUnfoldGroupAppearance* a0, Teigha.DatabaseServices.LineWeight a1) { return default; }
    public static Teigha.DatabaseServices.LineWeight getLayerLineWeight(CyvivikIUnfoldGroupAppearance* a0) { return default; }
    public static bool IsNull(CyvivikIUnfoldGroupAppearance* a0) { return default; }
    public static char* getLayerLineTypeName(CyvivikIUnfoldGroupAppearance* a0) { return null; }
    public static char* getLayerName(CyvivikIUnfoldGroupAppearance* a0) { return null; }
    public static int getLayerColorIndex(CyvivikIUnfoldGroupAppearance* a0) { return default; }
    public static void Destroy(CyvivikIUnfoldGroupAppearance* a0) { }
}

public unsafe partial struct CyvivikJunctionCreatorImp
{
    public static Acad.ErrorStatus SetHealCoincidenceWrap(CyvivikJunctionCreatorImp* a0, bool a1) { return default; }
    public static bool GetHealCoincidenceWrap(CyvivikJunctionCreatorImp* a0) { return default; }
    public static bool IsNullWrap(CyvivikJunctionCreatorImp* a0) { return default; }
    public static void DestroyWrap(CyvivikJunctionCreatorImp* a0) { }
}

public unsafe partial struct CyvivikJunctionSwitcherImp
{
    public static bool IsNullWrap(CyvivikJunctionSwitcherImp* a0) { return default; }
    public static void DestroyWrap(CyvivikJunctionSwitcherImp* a0) { }
}

public unsafe partial struct CyvivikLofterImp
{
    public static Acad.ErrorStatus ApplyFeaturesWrap(CyvivikLofterImp* a0, AcDb3dSolid* a1) { return default; }
    public static Acad.ErrorStatus ApplyResultWrap(CyvivikLofterImp* a0, AcDb3dSolid* a1) { return default; }
    public static Acad.ErrorStatus SetFilletRadiusWrap(CyvivikLofterImp* a0, double a1) { return default; }
    public static Acad.ErrorStatus SetSimpleLoftWrap(CyvivikLofterImp* a0, bool a1) { return default; }
    public static Acad.ErrorStatus SetThickenTypeWrap(CyvivikLofterImp* a0, CyvivikSmLofter.ELoftThickenType a1) { return default; }
    public static Acad.ErrorStatus SetThicknessWrap(CyvivikLofterImp* a0, double a1) { return default; }
    public static CyvivikSmLofter.ELoftThickenType GetThickenTypeWrap(CyvivikLofterImp* a0) { return default; }
    public static bool GetSimpleLoftWrap(CyvivikLofterImp* a0) { return default; }
    public static bool IsNullWrap(CyvivikLofterImp* a0) { return default; }
    public static double GetFilletRadiusWrap(CyvivikLofterImp* a0) { return default; }
    public static double GetThicknessWrap(CyvivikLofterImp* a0) { return default; }
    public static void DestroyWrap(CyvivikLofterImp* a0) { }
}

public unsafe partial struct CyvivikSmUnfoldOperation
{
    public static Acad.ErrorStatus SmConvertTo2D(CyvivikSmUnfoldOperation* a0) { return default; }
    public static Acad.ErrorStatus SmEraseAnnotations(CyvivikSmUnfoldOperation* a0) { return default; }
    public static Acad.ErrorStatus SmOptimizeAnnotationPlacement(CyvivikSmUnfoldOperation* a0) { return default; }
    public static Acad.ErrorStatus setUnfoldAppearance(CyvivikSmUnfoldOperation* a0, CyvivikIUnfoldAppearance* a1) { return default; }
    public static CyvivikIUnfoldAppearance* getUnfoldAppearance(CyvivikSmUnfoldOperation* a0, CyvivikIUnfoldAppearance* a1) { return a1; }
    public static bool IsNull(CyvivikSmUnfoldOperation* a0) { return default; }
    public static void Destroy(CyvivikSmUnfoldOperation* a0) { }
}

public unsafe partial struct CyvivikIUnfoldAppearance
{
    public enum EFormFeatureUnfoldingMode { Keep, Delete, Project, Contour, Symbol }
}

public enum EAssumeSheetMetal { }

public unsafe partial struct CyvivikSmSheetMetalContext
{
    /// <summary>Fills context with the sheet-metal context of the block blockId.</summary>
    public static Acad.ErrorStatus getInstance(CyvivikSmSheetMetalContext* context, AcDbObjectId* blockId, bool create) { return default; }
}

internal unsafe partial class Module1
{
    internal static double adir(CyvivikHemCreatorImp* a0, double a1, double a2, double a3) { return default; }
    internal static NativeBlockPointer* ToAcDbObjectIdArray(Teigha.DatabaseServices.ObjectIdCollection ids) { return null; }
    internal static void* ykg(AcDbObjectId* id) { return id == null ? null : *(void**)id; }
    internal static void AssignAcString(AcString* str, char* text) { }
}

// The same native teardown functions, as Module1.8.cs and Module1.9.cs call them: with the pointer
// to the native class instead of the wrapper's implementation type.
internal unsafe partial class Module1
{
    internal static void acxw(CyvivikSmSheetMetalContext* a0) { }
    internal static void acxy(CyvivikSheetMetal.CyvivikFaceFeatureAdjacency* a0) { }
    internal static void adet(CyvivikSmReliefCreator* a0) { }
    internal static void adfi(CyvivikSmReliefSwitcher* a0) { }
    internal static void adft(CyvivikSmRepair* a0) { }
    internal static void adgd(CyvivikSmRibCreator* a0) { }
    internal static void adhf(CyvivikSmTabCreator* a0) { }
    internal static void adhz(CyvivikSmTabEdgeCreator* a0) { }
    internal static void adix(CyvivikSmHemCreator* a0) { }
    internal static void adje(CyvivikSmExplode* a0) { }
    internal static void adjy(CyvivikSmSplit* a0) { }
}
