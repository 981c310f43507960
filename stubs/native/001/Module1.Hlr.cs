// Stand-in for the native engine's hidden-line removal functions called by 001_Seltevel/src/Hlr
// (through CppMembers, the native holder the Hlr files name). The engine itself is not here: objects are real
// allocated blocks, reads give defaults, and a run does no removal; it reports its phases done
// through the progress callbacks it is given.
using System;

internal unsafe partial class CppMembers
{
    internal static HlrEngineImp* HlrEngine_create() { return (HlrEngineImp*)Module1.@new(8); }
    internal static void HlrEngine_delete(HlrEngineImp* engine) { Module1.delete(engine); }
    internal static HlrCollectorImp* HlrCollector_create() { return (HlrCollectorImp*)Module1.@new(8); }
    internal static void HlrCollector_delete(HlrCollectorImp* collector) { Module1.delete(collector); }

    internal static void HlrEngine_run(HlrEngineImp* engine, AsdkHlrCollector* collector, int control,
        delegate*<int, void> acis, delegate*<int, void> ahl, delegate*<int, void> acad, delegate*<bool*, void> abort)
    {
        bool stop = false;
        abort(&stop);
        if (stop)
            return;
        acis(100);
        ahl(100);
        acad(100);
    }

    internal static void acex() { }
    internal static void acex(AcDbEntity* entity, AcDbViewport* viewport) { }

    internal static bool acea(AsdkHlrCollector* collector) { return false; }
    internal static void acdz(AsdkHlrCollector* collector, bool deleteState) { }
    internal static void aceb(AsdkHlrCollector* collector) { }
    internal static void aced(AsdkHlrCollector* collector, AcDbEntity* entity) { }
    internal static void acef(AsdkHlrCollector* collector, AcDbEntity* entity) { }

    internal static AcDbEntity* acet(AsdkHlrData* data) { return null; }
    internal static AcDbEntity* aceq(AsdkHlrData* data) { return null; }
    internal static void aces(AsdkHlrData* data, AcDbEntity* entity) { }
    internal static void acep(AsdkHlrData* data, AcDbEntity* entity) { }
    internal static AsdkHlrData.Visibility aceo(AsdkHlrData* data) { return default; }
    internal static void acen(AsdkHlrData* data, AsdkHlrData.Visibility visibility) { }
    internal static AsdkHlrData.Visibility acem(AsdkHlrData* data) { return default; }
    internal static void acel(AsdkHlrData* data, AsdkHlrData.Visibility visibility) { }
    internal static void aceh(AsdkHlrData* data, AcDbSubentId* subentId) { }

    internal static void* aafw(ulong size) { return Module1.@new(size); }
    internal static AcDbSubentId* yms(AcDbSubentId* subentId) { return subentId; }
    internal static void ylz(void* subentId) { Module1.delete(subentId); }
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* block) { dtor(block); }
    internal static void acew(AcDbSubentId* subentId, uint type) { }
    internal static void acev(AcDbSubentId* subentId, void* index) { }
    internal static void acej(AcDbSubentId* subentId, AcRxClass* typeClass) { }

    internal static Teigha.DatabaseServices.Entity ToMgdEntity(AcDbEntity* entity, bool autoDelete)
    {
        return (Teigha.DatabaseServices.Entity)Teigha.Runtime.DisposableWrapper.Create(
            typeof(Teigha.DatabaseServices.Entity), (IntPtr)entity, autoDelete);
    }
}
