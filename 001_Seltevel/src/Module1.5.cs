using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using std;
using lm;

internal unsafe partial class Module1
{
    internal static EntityInfoBase* PassThroughCkh(EntityInfoBase* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static CyvivikCvCivil3dEntityInfo* PassThroughEntityInfo(CyvivikCvCivil3dEntityInfo* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static OpaqueBlock002Of32* PassThroughCke(OpaqueBlock002Of32* _Ptr)
    {
        return _Ptr;
    }

    internal static void ReleaseCkeEntity(EntityInfoBase* _Placement, OpaqueBlock002Of32* _Ptr)
    {
        aadj((CyvivikCvCivil3dEntityInfo*)_Ptr);
    }

    internal static CyvivikCvCivil3dEntityInfo* PassThroughEntityInfoPtr(CyvivikCvCivil3dEntityInfo* _Ptr)
    {
        {
            return _Ptr;
        }
    }

    /// <summary>
    /// The entity info is always destroyed first; the 32-byte block is freed only when bit 0 of
    /// flags is set, and the pointer is returned either way.
    /// </summary>
    internal static void* DeleteCke(OpaqueBlock002Of32* a, uint flags)
    {
        aadj((CyvivikCvCivil3dEntityInfo*)a);
        if ((flags & 1u) != 0u)
        {
            delete(a, 32uL);
        }
        return a;
    }

    internal static void DestroyCke(OpaqueBlock002Of32* a)
    {
        aadj((CyvivikCvCivil3dEntityInfo*)a);
    }

    internal static void NoOpCkfAssign(Civil3dEntityHolder* a, CyvivikCvCivil3dEntityInfo* first, CyvivikCvCivil3dEntityInfo* last)
    {
    }

    internal static ulong GetCkfMaxSize(Civil3dEntityHolder* a)
    {
        // This is the same element limit that AllocateEntityInfos checks, so a size query never
        // reports more than an allocation would accept.
        return 768614336404564650uL;
    }

    internal static EntityInfoView* CastCkfToCkj(Civil3dEntityHolder* a)
    {
        {
            return (EntityInfoView*)a;
        }
    }

    internal static ulong GetCkjMaxSize(EntityInfoView* view)
    {
        {
            return 768614336404564650uL;
        }
    }

    internal static EntityInfoView* CastCkkToCkj(EntityInfoViewRef* a)
    {
        {
            return (EntityInfoView*)a;
        }
    }

    internal static void ConstructEntityInfo(CyvivikCvCivil3dEntityInfo* _Obj, CyvivikCvCivil3dEntityInfo* a)
    {
        viz(_Obj, a);
    }

    internal static CyvivikCvCivil3dEntityInfo* AllocateEntityInfoArray(EntityInfoView* _Al, ulong* _Count)
    {
        {
            return AllocateEntityInfos(_Al, *_Count);
        }
    }

    internal static void ConstructEntityInfoAt(EntityInfoView* _Al, CyvivikCvCivil3dEntityInfo* _Ptr, CyvivikCvCivil3dEntityInfo* a)
    {
        viz(_Ptr, a);
    }

    internal static CyvivikCvCivil3dEntityInfo* DereferenceEntityInfo(CyvivikCvCivil3dEntityInfo** _It)
    {
        {
            return *_It;
        }
    }

    internal static CyvivikCvCivil3dEntityInfo* AllocateEntityInfos(EntityInfoView* a, ulong _Count)
    {
        {
            // The limit keeps _Count * 24 within a 64-bit size: 768614336404564650 * 24 is just
            // under 2^64, so larger counts go to rkc() before the multiply can wrap.
            if (768614336404564650uL < _Count) {
                rkc();
            }
            // Each CyvivikCvCivil3dEntityInfo element takes 24 bytes here; for example, 10 elements
            // request 240 bytes.
            ulong b = _Count * 24uL;
            // A zero count returns null without allocating, so callers must accept a null block
            // for an empty range.
            if (b == 0L) {
                void* d = null;
                return (CyvivikCvCivil3dEntityInfo*)d;
            }
            // Requests under 4096 bytes go to plain @new; larger ones go through rsm, so a block
            // must be released by the path that matches its size.
            if (b < 4096uL) {
                void* e = @new(b);
                return (CyvivikCvCivil3dEntityInfo*)e;
            }
            void* f = rsm(b);
            return (CyvivikCvCivil3dEntityInfo*)f;
        }
    }

    internal static CyvivikCvCivil3dEntityInfo* PassThroughEntityInfoVal(CyvivikCvCivil3dEntityInfo* _Val)
    {
        {
            return _Val;
        }
    }

    internal static CyvivikCvCivil3dEntityInfo* PassThroughEntityInfoArg(CyvivikCvCivil3dEntityInfo* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static CyvivikCvCivil3dEntityInfo* PassThroughEntityInfoArgAlt(CyvivikCvCivil3dEntityInfo* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static void ConstructEntityInfoAtAlt(EntityInfoView* _Al, CyvivikCvCivil3dEntityInfo* _Ptr, CyvivikCvCivil3dEntityInfo* a)
    {
        viz(_Ptr, a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, dg.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Placement new only returns the given address; the caller supplies and owns the storage.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* _Where, dg.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static AcDbObject* ToAcDbObject(nint unmanagedOdObject)
    {
        {
            nint a = unmanagedOdObject;
            // Converts the Teigha object handle to its native AcDbObject through yci with the flag
            // set to true.
            return (AcDbObject*)yci((OdRxObject*)((System.IntPtr)a).ToPointer(), true);
        }
    }

    /// <summary>
    /// Builds a managed collection from a native object list, wrapping each element as a managed
    /// entity; autoDelete is passed unchanged to every wrapper.
    /// </summary>
    internal static DBObjectCollection ToDBObjectArray(bvk* from, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
        {
            DBObjectCollection a = new DBObjectCollection();
            for (int b = 0; b < znc(from); b++)
            {
                // Each element is read as a 64-bit native pointer at index b.
                Teigha.DatabaseServices.Entity entity = ToMgdEntity(*(long*)akhp(from, b), autoDelete);
                a.Add((Teigha.DatabaseServices.DBObject)entity);
            }
            return a;
        }
    }

    internal static void DestroyCivilPoint(CivilPointImp* a)
    {
        aafu((CyvivikCvDbPoint*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, be.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, be.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilPointGroup(CivilPointGroupImp* a)
    {
        aahk((CyvivikCvDbPointGroup*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, gf.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, gf.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, ix.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, ix.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilGisPropertyManager(CivilGisPropertyManagerImp* a)
    {
        aaie((CyvivikCvDbGisPropertyManager*)a);
    }

    internal static void ReleaseDbObject(CyvivikCvDbObject* a)
    {
        aaif((AcDbObject*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, gq.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, gq.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilLabelStyle(CivilLabelStyleImp* a)
    {
        aalr((CyvivikCvDbLabelStyle*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, ay.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, ay.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilLabelArrow(CivilLabelArrowImp* a)
    {
        aamo((CyvivikCvDbLabelStyleArrow*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, hg.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, hg.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilLabelStyleBlock(CivilLabelStyleBlockImp* a)
    {
        aani((CyvivikCvDbLabelStyleBlock*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, kn.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, kn.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilLabelStyleComponent(CivilLabelStyleComponentImp* a)
    {
        aans((CyvivikCvDbLabelStyleComponent*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, nh.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, nh.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilLabelStyleLine(CivilLabelStyleLineImp* a)
    {
        aaow((CyvivikCvDbLabelStyleLine*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, ij.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, ij.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, v.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, v.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyCivilStyle(CivilStyleImp* a)
    {
        aare((CyvivikCvDbStyle*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, kj.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, kj.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, jf.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, jf.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyStylePartDisplaySettings(CivilStylePartDisplaySettingsImp* a)
    {
        aask((CyvivikCvDbStylePartDisplaySettings*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, mm.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, mm.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, mv.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, mv.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    /// <summary>
    /// Any status other than eOk throws, and the message is the name of the matching
    /// Seltevel.Civil.GradingStatus value.
    /// </summary>
    internal static void ThrowIfGradingStatusInvalid(CyvivikCvDbGrading.EGradingStatus tinStatus)
    {
        {
            if (tinStatus != CyvivikCvDbGrading.EGradingStatus.eOk)
            {
                // The cast relies on both enums sharing the same numeric values.
                System.Exception ex = new System.Exception(((Seltevel.CivilTin.TinGradingStatus)tinStatus).ToString());
                throw ex;
            }
        }
    }

    internal static void ZeroFillBzi(bzi* a)
    {
        // Clears 8 bytes at a.
        zol(a, 0, 8);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, fe.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, fe.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, ef.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, ef.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, bs.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, bs.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasValue(OpaqueBlock119Of8* a)
    {
        bool result;
        // The 8-byte slot holds a raw solid pointer; zero means no solid is present.
        if (*(long*)a == 0L)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    internal static AcDb3dSolid* GetSolidPointer(OpaqueBlock119Of8* a)
    {
        return (AcDb3dSolid*)(*(long*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasMeshValue(OpaqueBlock120Of8* a)
    {
        bool result;
        // The 8-byte slot holds a raw mesh pointer; zero means no mesh is present.
        if (*(long*)a == 0L)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    internal static AcDbSubDMesh* GetSubDMeshPointer(OpaqueBlock120Of8* a)
    {
        return (AcDbSubDMesh*)(*(long*)a);
    }

    internal static std.clj* CastCliToClj(std.cli* a)
    {
        return (std.clj*)a;
    }

    internal static std.cll* CastClkToCll(std.clk* a)
    {
        return (std.cll*)a;
    }

    internal static OpaqueBlock120Of8* AssignSubDMesh(OpaqueBlock120Of8* a, AcDbSubDMesh* _Ptr)
    {
        *(long*)a = (long)_Ptr;
        return a;
    }

    internal static OpaqueBlock119Of8* AssignSolid(OpaqueBlock119Of8* a, AcDb3dSolid* _Ptr)
    {
        *(long*)a = (long)_Ptr;
        return a;
    }

    internal static std.clk* ConstructSubDMeshRef(std.clk* a, std._Zero_then_variadic_args_t tag, AcDbSubDMesh** _Val)
    {
        *(long*)a = *(long*)_Val;
        return a;
    }

    internal static std.cli* ConstructSolidRef(std.cli* a, std._Zero_then_variadic_args_t tag, AcDb3dSolid** _Val)
    {
        *(long*)a = *(long*)_Val;
        return a;
    }

    internal static AcDbSubDMesh** PassThroughSubDMeshRef(AcDbSubDMesh** _Arg)
    {
        return _Arg;
    }

    internal static AcDb3dSolid** PassThroughSolidRef(AcDb3dSolid** _Arg)
    {
        return _Arg;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, fk.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, fk.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, lk.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, lk.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, dz.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, dz.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, jp.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, jp.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static CyvivikCvSurfaceDensify.DensifyParams* InitDensifyParams(CyvivikCvSurfaceDensify.DensifyParams* a)
    {
        // The parameter block is handed to zvk with 0 and 8, the same pattern ZeroFillBzi uses to
        // clear 8 bytes.
        zvk((cka*)a, 0, 8);
        return a;
    }

    internal static void ReleaseDensifyParams(CyvivikCvSurfaceDensify.DensifyParams* a)
    {
        zvl((cka*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, bl.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, bl.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, hv.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, hv.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, dk.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, dk.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void DestroyTinSurfaceTriangle(TinSurfaceTriangleImp* a)
    {
        aawm((CyvivikCvTinTriangle*)a);
    }

    internal static void PlacementDelete(void* A_0, void* A_1, dx.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, dx.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void ClearTinNodeList(OpaqueBlock029Of16* a)
    {
        ClearTinPointList((std.cly*)a);
    }

    internal static CyvivikCvTinPoint* GetTinPointFromNode(std.clx* a)
    {
        {
            // The stored value sits 32 bytes past the start of the node that the iterator points
            // to.
            return (CyvivikCvTinPoint*)(*(long*)a + 32L);
        }
    }

    internal static void ClearTinPointList(std.cly* a)
    {
        vnm((std.cma*)a, (std.cmb*)a);
    }

    internal static std.clx* InitTinNodeHead(std.clx* a, std.clz* _Pnode, std.cma* _Plist)
    {
        {
            *(long*)a = (long)_Pnode;
            return a;
        }
    }

    internal static std.cma* GetTinPointListNodeHolder(std.cly* a)
    {
        {
            return (std.cma*)a;
        }
    }

    internal static std.cmb* GetTinPointListAllocator(std.cly* a)
    {
        {
            return (std.cmb*)a;
        }
    }

    internal static std.cmb* GetCmcAllocator(std.cmc* a)
    {
        {
            return (std.cmb*)a;
        }
    }

    internal static void InitTinPointListHead(std.cly* a)
    {
        *(long*)a = (long)vnp((std.cmb*)a);
    }

    internal static std.cma* PassThroughCma(std.cma* _Val)
    {
        return _Val;
    }

    internal static std.cmf* InitCmfNode(std.cmf* a, std.clz* _Pnode, std.cma* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static std.clz* AllocateTinNodes(std.cmb* a, ulong _Count)
    {
        {
            // The limit keeps _Count * 48 inside 64 bits: 384307168202282325 * 48 is just under
            // 2^64.
            if (384307168202282325uL < _Count) {
                rkc();
            }
            // Each TIN list node is 48 bytes; for example, 3 nodes request 144 bytes.
            ulong b = _Count * 48uL;
            if (b == 0L) {
                void* d = null;
                return (std.clz*)d;
            }
            if (b < 4096uL) {
                void* e = @new(b);
                return (std.clz*)e;
            }
            void* f = rsm(b);
            return (std.clz*)f;
        }
    }

    internal static void DeallocateTinNodes(std.cmb* _Al, std.clz* _Ptr)
    {
        {
            // The size passed to delete must match the 48-byte node size used in AllocateTinNodes.
            delete(_Ptr, 48uL);
        }
    }

    internal static CivilTin.Point3dComparator* PassThroughPoint3dComparator(CivilTin.Point3dComparator* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static void AssignTinNodePointer(std.clz** _Obj, std.clz** _Val)
    {
        {
            *(long*)_Obj = *(long*)_Val;
        }
    }

    internal static CyvivikCvTinPoint* PassThroughTinPoint(CyvivikCvTinPoint* _Val)
    {
        {
            return _Val;
        }
    }

    internal static std.cmb* PassThroughCmb(std.cmb* a)
    {
        {
            return a;
        }
    }

    internal static void ReleaseCml(std.cml* a)
    {
        voi((std.cmi*)a);
    }

    internal static ulong GetTinPointListMaxSize(std.cly* a)
    {
        // This is the same node-count limit that AllocateTinNodes checks.
        return 384307168202282325uL;
    }

    internal static std.cmb* CastClyToCmb(std.cly* a)
    {
        {
            return (std.cmb*)a;
        }
    }

    internal static ulong GetTinNodeMaxSize(std.cmb* allocator)
    {
        return 384307168202282325uL;
    }

    internal static std.cmb* CastCmcToCmb(std.cmc* a)
    {
        {
            return (std.cmb*)a;
        }
    }

    internal static CyvivikCvTinPoint* PassThroughTinPointArg(CyvivikCvTinPoint* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static std.cmf* PassThroughCmf(std.cmf* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static std.clz* ExchangeTinNode(std.clz** _Val, std.clz** _New_val)
    {
        // Stores the new node pointer and returns the old one, leaving the caller responsible for
        // the old node.
        long a = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.clz*)a;
    }

    internal static void NoOpTinNodeRelease(std.clz** _Obj)
    {
        {
        }
    }

    internal static std.clz** PassThroughTinNodeRef(std.clz** _Val)
    {
        return _Val;
    }

    internal static std.clz** PassThroughTinNodeRefArg(std.clz** _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static CyvivikCvTinPoint* PassThroughTinPointVal(CyvivikCvTinPoint* _Val)
    {
        {
            return _Val;
        }
    }

    internal static std.clz* ExchangeTinNodeVoid(std.clz** _Val, void** _New_val)
    {
        long a = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.clz*)a;
    }

    internal static std.cma* CastClyToCma(std.cly* a)
    {
        {
            return (std.cma*)a;
        }
    }

    internal static CivilTin.Point3dComparator* CastClyToComparator(std.cly* a)
    {
        {
            return (CivilTin.Point3dComparator*)a;
        }
    }

    internal static CivilTin.Point3dComparator* CastCmeToComparator(std.cme* a)
    {
        {
            return (CivilTin.Point3dComparator*)a;
        }
    }

    internal static std.clz** PassThroughTinNodeRefAlt(std.clz** _Arg)
    {
        return _Arg;
    }

    internal static void ConstructTinPointAt(std.cmb* _Al, CyvivikCvTinPoint* _Ptr, CyvivikCvTinPoint* a)
    {
        aazg(_Ptr, a);
    }

    internal static void AssignTinNodePointerAlt(std.clz** _Obj, std.clz** _Val)
    {
        {
            *(long*)_Obj = *(long*)_Val;
        }
    }

    internal static std.clz** PassThroughTinNodeRefVal(std.clz** _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static std.cma* PassThroughCmaVal(std.cma* _Val)
    {
        {
            return _Val;
        }
    }

    internal static void PlacementDelete(void* A_0, void* A_1, ld.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, ld.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    /// <summary>
    /// Copies every native object ID into a managed ObjectIdCollection in order; an empty native
    /// array gives an empty collection.
    /// </summary>
    internal static ObjectIdCollection ToObjectIdCollection(NativeBlockPointer* from)
    {
        {
            ObjectIdCollection a = new ObjectIdCollection();
            for (int b = 0; b < yjp(from); b++)
            {
                AcDbObjectId* ptr = yjo(from, b);
                // The managed ObjectId is built from the raw value that ykg returns for the native
                // ID.
                ObjectId objectId = new ObjectId(new System.IntPtr((void*)ykg(ptr)));
                a.Add(objectId);
            }
            return a;
        }
    }

    internal static void PlacementDelete(void* A_0, void* A_1, oi.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, oi.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    /// <summary>
    /// Reads the wrapper's unmanaged handle and converts it to the native AcDbEntity the same way
    /// as ToAcDbObject.
    /// </summary>
    internal static AcDbEntity* ToAcDbEntity(Teigha.DatabaseServices.Entity entity)
    {
        {
            nint intPtr = ((DisposableWrapper)entity).UnmanagedObject;
            return (AcDbEntity*)yci((OdRxObject*)((System.IntPtr)intPtr).ToPointer(), true);
        }
    }

    internal static void DestroyAuditFlaw(AuditFlawImpl* a)
    {
        abky((CyvivikDmAuditFlaw*)a);
    }

    internal static void DestroyAuditReport(AuditReportImpl* a)
    {
        abkw((CyvivikDmAuditReport*)a);
    }

    internal static void DestroyAuditOperation(AuditOperationImpl* a)
    {
        abku((CyvivikDmAuditOperation*)a);
    }

    internal static CyvivikDmAuditFlaw* GetAuditFlawPointer(std.cmo* a)
    {
        {
            return (CyvivikDmAuditFlaw*)(*(long*)a);
        }
    }

    internal static void ReleaseAuditFlawHolder(std.cmo* a)
    {
        {
            vqb(a);
        }
    }

    internal static std.cmp* CastCmoToCmp(std.cmo* a)
    {
        {
            return (std.cmp*)a;
        }
    }

    internal static std.cmp* CastCmqToCmp(std.cmq* a)
    {
        {
            return (std.cmp*)a;
        }
    }

    internal static CyvivikDmAuditFlaw* PassThroughAuditFlaw(CyvivikDmAuditFlaw* _Ptr)
    {
        {
            return _Ptr;
        }
    }

    internal static std.cmp* PassThroughCmp(std.cmp* a)
    {
        {
            return a;
        }
    }

    internal static CyvivikDmAuditFlaw* PassThroughAuditFlawAlt(CyvivikDmAuditFlaw* _Ptr)
    {
        {
            return _Ptr;
        }
    }

    internal static void PlacementDelete(void* A_0, void* A_1, bg.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, bg.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static ModelerThreadLockImpl* ReleaseModelerThreadLock(ModelerThreadLockImpl* a)
    {
        ablb((AcDbModelerThreadLock*)a);
        return a;
    }

    internal static void* DeleteModelerThreadLock(ModelerThreadLockImpl* a, uint flags)
    {
        {
            // The lock is released first; its 8-byte storage is freed only when bit 0 of flags is
            // set.
            abla((AcDbModelerThreadLock*)a);
            if ((flags & 1L) != 0L)
            {
                delete(a, 8uL);
            }
            return a;
        }
    }

    internal static void DestroyModelerThreadLock(ModelerThreadLockImpl* a)
    {
        {
            abla((AcDbModelerThreadLock*)a);
        }
    }

    internal static void PlacementDelete(void* A_0, void* A_1, iv.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, iv.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void PlacementDelete(void* A_0, void* A_1, kq.__clr_placement_new_t A_2)
    {
    }

    internal static void* PlacementNew(ulong size, void* _Where, kq.__clr_placement_new_t utilityClass)
    {
        return _Where;
    }

    internal static void NoOpLicenseInfo(lm.BcLicenseInfo* a)
    {
    }

    internal static void ClearCmvContainer(std.cmv* a)
    {
        ClearCndList((std.cnd*)a);
    }

    internal static void ClearCmwContainer(OpaqueBlock025Of40* a)
    {
        xyk((std.aak*)a);
    }

    internal static void ClearCmxContainer(std.cmx* a)
    {
        ClearCmzList((std.cmz*)a);
    }

    internal static void ClearCmzList(std.cmz* a)
    {
        vry((std.cng*)a, (std.cnh*)a);
    }

    internal static std.cna* StepCnaIterator(std.cna* a)
    {
        vrk((std.cnc*)a);
        return a;
    }

    internal static OpaqueBlock023Of40* GetCnaValue(std.cna* a)
    {
        {
            // The value sits 32 bytes into the node, as in GetTinPointFromNode.
            return (OpaqueBlock023Of40*)(*(long*)a + 32L);
        }
    }

    internal static void ClearCndList(std.cnd* a)
    {
        vrz((std.cnf*)a, (std.cnj*)a);
    }

    internal static std.cna* InitCnaIterator(std.cna* a, std.cne* _Pnode, std.cnf* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static std.cng* GetCmzNodeHolder(std.cmz* a)
    {
        {
            return (std.cng*)a;
        }
    }

    internal static std.cnh* GetCmzAllocator(std.cmz* a)
    {
        {
            return (std.cnh*)a;
        }
    }

    internal static OpaqueBlock023Of40* GetCncValue(std.cnc* a)
    {
        {
            return (OpaqueBlock023Of40*)(*(long*)a + 32L);
        }
    }

    internal static std.cnc* InitCncIterator(std.cnc* a, std.cne* _Pnode, std.cnf* _Plist)
    {
        {
            *(long*)a = (long)_Pnode;
            return a;
        }
    }

    internal static std.cnf* GetCndNodeHolder(std.cnd* a)
    {
        {
            return (std.cnf*)a;
        }
    }

    internal static std.cnj* GetCndAllocator(std.cnd* a)
    {
        {
            return (std.cnj*)a;
        }
    }

    internal static std.cnh* GetCnkAllocator(std.cnk* a)
    {
        {
            return (std.cnh*)a;
        }
    }

    internal static void InitCmzHead(std.cmz* a)
    {
        *(long*)a = (long)vse((std.cnh*)a);
    }

    internal static std.cnj* CastCnlToCnj(std.cnl* a)
    {
        {
            return (std.cnj*)a;
        }
    }

    internal static void InitCndHead(std.cnd* a)
    {
        *(long*)a = (long)vsf((std.cnj*)a);
    }

    internal static OpaqueBlock007Of16* InsertIntoCmx(std.cmx* a, OpaqueBlock007Of16* b, OpaqueBlock026Of64* _Val)
    {
        vsm((std.cmz*)a, b, _Val);
        return b;
    }

    internal static std.cng* PassThroughCng(std.cng* _Val)
    {
        {
            return _Val;
        }
    }

    internal static std.cnf* PassThroughCnf(std.cnf* _Val)
    {
        {
            return _Val;
        }
    }

    internal static std.cnp* AllocateCnpNodes(std.cnh* a, ulong _Count)
    {
        {
            // The limit keeps _Count * 96 inside 64 bits: 192153584101141162 * 96 is just under
            // 2^64.
            if (192153584101141162uL < _Count) {
                rkc();
            }
            ulong b = _Count * 96uL;
            if (b == 0L) {
                void* d = null;
                return (std.cnp*)d;
            }
            if (b < 4096uL) {
                void* e = @new(b);
                return (std.cnp*)e;
            }
            void* f = rsm(b);
            return (std.cnp*)f;
        }
    }

    internal static std.cne* AllocateCneNodes(std.cnj* a, ulong _Count)
    {
        {
            // The limit keeps _Count * 72 inside 64 bits: 256204778801521550 * 72 is just under
            // 2^64.
            if (256204778801521550uL < _Count) {
                rkc();
            }
            ulong b = _Count * 72uL;
            if (b == 0L) {
                void* d = null;
                return (std.cne*)d;
            }
            if (b < 4096uL) {
                void* e = @new(b);
                return (std.cne*)e;
            }
            void* f = rsm(b);
            return (std.cne*)f;
        }
    }

    internal static _bstr_t* PassThroughBstr(_bstr_t* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static OpaqueBlock026Of64* PassThroughCmy(OpaqueBlock026Of64* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static void DeallocateCnpNodes(std.cnh* _Al, std.cnp* _Ptr)
    {
        {
            // The 96 here must stay equal to the node size in AllocateCnpNodes.
            delete(_Ptr, 96uL);
        }
    }

    internal static void DeallocateCneNodes(std.cnj* _Al, std.cne* _Ptr)
    {
        {
            // The 72 here must stay equal to the node size in AllocateCneNodes.
            delete(_Ptr, 72uL);
        }
    }

    internal static std.cni* PassThroughCni(std.cni* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static void AssignCnpPointer(std.cnp** _Obj, std.cnp** _Val)
    {
        {
            *(long*)_Obj = *(long*)_Val;
        }
    }

    internal static void AssignCnePointer(std.cne** _Obj, std.cne** _Val)
    {
        {
            *(long*)_Obj = *(long*)_Val;
        }
    }

    /// <summary>
    /// Uses the same count limit and 96-byte node size as AllocateCnpNodes, so both give the same
    /// byte total for the same count.
    /// </summary>
    internal static ulong GetCnpAllocationSize(ulong _Count)
    {
        {
            if (192153584101141162uL < _Count) {
                rkc();
            }
            return _Count * 96uL;
        }
    }

    /// <summary>
    /// Uses the same count limit and 72-byte node size as AllocateCneNodes.
    /// </summary>
    internal static ulong GetCneAllocationSize(ulong _Count)
    {
        {
            if (256204778801521550uL < _Count) {
                rkc();
            }
            return _Count * 72uL;
        }
    }

    internal static std.cnq* InitCnqIterator(std.cnq* a, std.cnp* _Pnode, std.cng* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static std.cnr* InitCnrIterator(std.cnr* a, std.cnp* _Pnode, std.cng* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static std.cns* InitCnsIterator(std.cns* a, std.cnp* _Pnode, std.cng* _Plist)
    {
        {
            *(long*)a = (long)_Pnode;
            return a;
        }
    }

    internal static std.cnh* PassThroughCnh(std.cnh* a)
    {
        {
            return a;
        }
    }

    internal static std.cnj* PassThroughCnj(std.cnj* a)
    {
        {
            return a;
        }
    }

    internal static std.cnp* ExchangeCnpNode(std.cnp** _Val, std.cnp** _New_val)
    {
        long a = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.cnp*)a;
    }

    internal static void NoOpCnpRelease(std.cnp** _Obj)
    {
        {
        }
    }

    internal static std.cne* ExchangeCneNode(std.cne** _Val, std.cne** _New_val)
    {
        long a = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.cne*)a;
    }

    internal static void NoOpCneRelease(std.cne** _Obj)
    {
        {
        }
    }

    internal static std.cnp** PassThroughCnpRef(std.cnp** _Val)
    {
        return _Val;
    }

    internal static std.cnp** PassThroughCnpRefArg(std.cnp** _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static std.cne** PassThroughCneRef(std.cne** _Val)
    {
        return _Val;
    }

    internal static std.cne** PassThroughCneRefArg(std.cne** _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static std.aak* CastCmyToAak(OpaqueBlock026Of64* _Val)
    {
        return (std.aak*)_Val;
    }

    internal static void ReleaseCnz(std.cnz* a)
    {
        vtx((std.cnx*)a);
    }

    internal static ulong GetCnhMaxSize(std.cmz* a)
    {
        // This is the same node-count limit that AllocateCnpNodes checks.
        return 192153584101141162uL;
    }

    internal static std.cnh* CastCmzToCnh(std.cmz* a)
    {
        {
            return (std.cnh*)a;
        }
    }

    internal static ulong GetCnhMaxSizeAlt(std.cnh* allocator)
    {
        return 192153584101141162uL;
    }

    internal static std.cnh* CastCnkToCnh(std.cnk* a)
    {
        {
            return (std.cnh*)a;
        }
    }

    internal static std.cnq* PassThroughCnq(std.cnq* _Arg)
    {
        {
            return _Arg;
        }
    }

    internal static OpaqueBlock024Of64* PassThroughCob(OpaqueBlock024Of64* _Val)
    {
        {
            return _Val;
        }
    }

    internal static OpaqueBlock023Of40* PassThroughCnb(OpaqueBlock023Of40* _Val)
    {
        {
            return _Val;
        }
    }

    internal static void DestroyCnbAt(std.cnj* _Al, OpaqueBlock023Of40* _Ptr)
    {
        xyk((std.aak*)_Ptr);
    }

    internal static std.cnp* ExchangeCnpNodeVoid(std.cnp** _Val, void** _New_val)
    {
        long a = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.cnp*)a;
    }

    internal static void* DeleteCnbContainer(OpaqueBlock023Of40* a, uint flags)
    {
        {
            // The contents are cleared first; the 40-byte block is freed only when bit 0 of flags
            // is set.
            xyk((std.aak*)a);
            if ((flags & 1L) != 0L)
            {
                delete(a, 40uL);
            }
            return a;
        }
    }

    internal static void ClearCnbContainer(OpaqueBlock023Of40* a)
    {
        {
            xyk((std.aak*)a);
        }
    }

    internal static std.cng* CastCmzToCng(std.cmz* a)
    {
        {
            return (std.cng*)a;
        }
    }

    internal static std.cni* CastCmzToCni(std.cmz* a)
    {
        {
            return (std.cni*)a;
        }
    }
}
