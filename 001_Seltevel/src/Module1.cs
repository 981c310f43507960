/*
 * Small static helpers that work on native memory through raw pointers. They fall into a few
 * groups: constructors, destructors and accessors that reinterpret an object's first field;
 * checked integer arithmetic that reports overflow as a negative HRESULT; size-checked buffer
 * allocation; COM BSTR and VARIANT copies; and GCHandle slots that tie managed objects to native
 * storage. Many helpers do no work and hand back the pointer they were given. The typed allocators
 * share one path: check the count against a limit, scale it to bytes, return null for zero, send
 * requests of 4096 bytes or more to rsm and smaller ones to @new. The application load handler
 * runs the base handler first, then sets up host services, extensions and the current document,
 * and the reactor helpers keep the native reactors they build in the static fields gub and gua.
 */
using System;
using System.Diagnostics;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Seltevel.ApplicationServices;
using Teigha.Runtime;

internal partial class Module1
{
    /// <summary>
    /// Placement form: no memory is allocated and the caller's address comes back unchanged, so
    /// _Bytes and _Nothrow are ignored and the caller keeps ownership of the storage at _Where.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Bytes, void* _Where, an.__clr_placement_new_t _Nothrow)
    {
        return _Where;
    }

    /// <summary>
    /// Release for PlacementNew does nothing, since that call reserved nothing that could be freed.
    /// </summary>
    internal static unsafe void delete(void* _Ptr, void* _Place, an.__clr_placement_new_t _Nothrow)
    {
    }

    internal static unsafe void* @new(ulong _Bytes, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// A value that reads as zero or negative when viewed as int passes through unchanged, so
    /// success (0) and existing HRESULTs keep their value. Any other code keeps its low 16 bits
    /// under the 0x80070000 prefix, e.g. 5 becomes 0x80070005, a negative int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        return (int)(((int)x <= 0) ? x : ((x & 0xFFFF) | 0x80070000u));
    }

    internal static unsafe int MultiplyUInt32Checked(uint* piResult, uint iLeft, uint iRight)
    {
        // Both operands are widened to 64 bits, so the product itself cannot overflow and one
        // comparison decides, e.g. 70000 * 70000 = 4,900,000,000 exceeds uint.MaxValue and fails.
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > uint.MaxValue)
        {
            // On failure a negative HRESULT is returned and *piResult is left untouched.
            return -2147024362;
        }
        *piResult = (uint)product;
        return 0;
    }

    /// <summary>
    /// Like every ConstructStrView variant below, text is never read and self is returned
    /// unchanged.
    /// </summary>
    internal static unsafe ATL.AtlStrViewA* ConstructStrViewA(ATL.AtlStrViewA* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewB* ConstructStrViewB(ATL.AtlStrViewB* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewC* ConstructStrViewC(ATL.AtlStrViewC* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewD* ConstructStrViewD(ATL.AtlStrViewD* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewE* ConstructStrViewE(ATL.AtlStrViewE* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewF* ConstructStrViewF(ATL.AtlStrViewF* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewG* ConstructStrViewG(ATL.AtlStrViewG* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewH* ConstructStrViewH(ATL.AtlStrViewH* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewI* ConstructStrViewI(ATL.AtlStrViewI* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewJ* ConstructStrViewJ(ATL.AtlStrViewJ* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewK* ConstructStrViewK(ATL.AtlStrViewK* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewL* ConstructStrViewL(ATL.AtlStrViewL* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewM* ConstructStrViewM(ATL.AtlStrViewM* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewN* ConstructStrViewN(ATL.AtlStrViewN* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewO* ConstructStrViewO(ATL.AtlStrViewO* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewP* ConstructStrViewP(ATL.AtlStrViewP* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewQ* ConstructStrViewQ(ATL.AtlStrViewQ* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewR* ConstructStrViewR(ATL.AtlStrViewR* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewS* ConstructStrViewS(ATL.AtlStrViewS* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewT* ConstructStrViewT(ATL.AtlStrViewT* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewU* ConstructStrViewU(ATL.AtlStrViewU* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewV* ConstructStrViewV(ATL.AtlStrViewV* self, char* text)
    {
        return self;
    }

    internal static unsafe ATL.AtlStrViewW* ConstructStrViewW(ATL.AtlStrViewW* self, char* text)
    {
        return self;
    }

    /// <summary>
    /// One specific failure code is routed to AfxThrowMemoryException; other codes reach
    /// AfxThrowOleException.
    /// </summary>
    internal static void ThrowHresult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Does nothing; the section is set up only by InitCriticalSection.
    /// </summary>
    internal static unsafe void ConstructCriticalSection(ATL.CComCriticalSection* self)
    {
    }

    internal static unsafe int InitCriticalSection(ATL.CComCriticalSection* self)
    {
        int hr = 0;
        // xxh gets the section storage and two zero arguments. A zero result counts as failure and
        // turns the thread's last Win32 error into an HRESULT, while any nonzero result leaves hr
        // at 0.
        if (xxh((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
        {
            hr = HRESULT_FROM_WIN32(GetLastError());
        }
        return hr;
    }

    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection* self)
    {
        // Always reports success because DeleteCriticalSection returns nothing; the section must
        // not be used again until it is initialized once more.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// Returns a new BSTR that the caller owns, or null when the held pointer is null.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
    {
        void* ptr = *(void**)self;
        if (ptr == null)
        {
            return null;
        }
        // Copying by byte length rather than by character count keeps the whole stored content,
        // including embedded zero characters and odd byte lengths.
        uint bytes = SysStringByteLen((char*)ptr);
        return SysAllocStringByteLen((sbyte*)ptr, bytes);
    }

    /// <summary>
    /// The held BSTR is the object's first pointer-sized field, so null there means no string is
    /// held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrNull(ATL.CComBSTR* self)
    {
        return *(void**)self == null;
    }

    /// <summary>
    /// VariantCopy's HRESULT is returned unchanged rather than raised, unlike in
    /// CopyConstructVariant.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// The manager pointer is kept as the object's first field.
    /// </summary>
    internal static unsafe void SetNilStringManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(void**)self = pMgr;
    }

    /// <summary>
    /// A span is one 64-bit value, so assignment copies those 8 bytes and returns self for
    /// chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    internal unsafe static int _AfxInitManaged()
    {
        return 0;
    }

    [SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// The source's value is read before its slot is cleared, so moving a handle onto itself leaves
    /// it intact: value = v, h is set to null, then self (the same slot) is set back to v.
    /// Afterwards only self holds the handle.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CHandle* MoveAssignHandle(ATL.CHandle* self, ATL.CHandle* h)
    {
        void* value = *(void**)h;
        *(void**)h = null;
        *(void**)self = value;
        return self;
    }

    /// <summary>
    /// Stores h without releasing any handle that self already held.
    /// </summary>
    internal static unsafe void AttachHandle(ATL.CHandle* self, void* h)
    {
        *(void**)self = h;
    }

    /// <summary>
    /// Clears the slot and gives the raw handle to the caller, who then owns it.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self)
    {
        void* ptr = *(void**)self;
        *(void**)self = null;
        return ptr;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseFactories(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Passes the address of rio to _atexit_m; RegisterAtExitHandlerB, C and D do the same for rly,
    /// rul and run.
    /// </summary>
    internal static unsafe void RegisterAtExitHandlerA()
    {
        delegate*<void> function = &rio;
        _atexit_m(function);
    }

    /// <summary>
    /// Returns the same address viewed as the interface, so the interface part sits at offset zero.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* GetStringMgrInterface(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }

    /// <summary>
    /// Construction consists only of running riw, which InitStringMgrStatic also runs.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* ConstructStringMgrStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        riw();
        return self;
    }

    internal static unsafe void* GetStringMgrStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return self;
    }

    internal static unsafe void InitStringMgrStatic()
    {
        riw();
    }

    [SpecialName]
    internal static unsafe std.StdHandleWrapper* AssignHandleWrapper(std.StdHandleWrapper* self, std.StdHandleWrapper* other)
    {
        return self;
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void ConstructContainerBase(std._Container_base0* self)
    {
    }

    internal static unsafe void CopyContainerBase(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal static unsafe void AllocProxyContainerBase(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// Iterator state here is one 64-bit field, copied as a whole.
    /// </summary>
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    internal static unsafe std._Fake_proxy_ptr_impl* ConstructFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return self;
    }

    internal static unsafe void DestroyFakeProxy(std._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// Only negative codes count as errors; zero and positive codes return normally.
    /// </summary>
    internal static void CheckComError(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    [SpecialName]
    internal static unsafe _variant_t* CopyConstructVariant(_variant_t* self, _variant_t* varSrc)
    {
        // VariantInit must come first because VariantCopy clears its destination before copying,
        // and clearing uninitialized memory would treat leftover bytes as a variant.
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return self;
    }

    internal static unsafe void RegisterAtExitHandlerB()
    {
        delegate*<void> function = &rly;
        _atexit_m(function);
    }

    /// <summary>
    /// This helper and the holder and node helpers after it pass self, viewed as another type at
    /// the same address, to a single routine that does the work.
    /// </summary>
    internal static unsafe void DestroyAjxHolder(std.StdAjxHolder* self)
    {
        roe((std.StdAjyHolder*)self);
    }

    internal static unsafe void DestroyAjzHolder(std.StdAjzHolder* self)
    {
        roi((std.StdZpHolder*)self);
    }

    internal static unsafe std.StdAjzHolder* ConstructAjzHolder(std.StdAjzHolder* self)
    {
        xxs((std.StdZpHolder*)self);
        return self;
    }

    internal static unsafe void DestroyAkaHolder(std.StdAkaHolder* self)
    {
        rol((std.StdZlHolder*)self);
    }

    internal static unsafe std.StdAkaHolder* ConstructAkaHolder(std.StdAkaHolder* self)
    {
        xxp((std.StdZlHolder*)self);
        return self;
    }

    internal static unsafe void DestroyAlpHolder(std.StdAlpHolder* self)
    {
        rqc((std.StdAufNode*)self, (std.StdAwdAllocator*)self);
    }

    internal static unsafe void DestroyAucNode(std.StdAucNode* self)
    {
        xyq((std.StdAujNode.StdAujBxty*)self);
    }

    internal static unsafe void DestroyAudNode(std.StdAudNode* self)
    {
        xyr((std.StdAukNode.StdAukBxty*)self);
    }

    internal static unsafe void DestroyAujNode(std.StdAujNode* self)
    {
        xyq((std.StdAujNode.StdAujBxty*)self);
    }

    internal static unsafe void DestroyAukNode(std.StdAukNode* self)
    {
        xyr((std.StdAukNode.StdAukBxty*)self);
    }

    internal static unsafe std.StdAjhIterator* CopyAjhIterator(std.StdAjhIterator* self, std.StdAjhIterator* _Al)
    {
        return self;
    }

    internal static unsafe std.StdAvlIterator* CopyAvlIterator(std.StdAvlIterator* self, std.StdAvlIterator* _Al)
    {
        return self;
    }

    internal static unsafe void ConstructAufNode(std.StdAufNode* self, std.StdAueBlock* _Ptr)
    {
    }

    internal static unsafe std.StdAufNode* GetAufNode(std.StdAlpHolder* self)
    {
        return (std.StdAufNode*)self;
    }

    internal static unsafe std.StdAufNode* GetAufNodeConst(std.StdAlpHolder* self)
    {
        return (std.StdAufNode*)self;
    }

    internal static unsafe std.StdAwdAllocator* GetAwdAllocator(std.StdAlpHolder* self)
    {
        return (std.StdAwdAllocator*)self;
    }

    internal static unsafe std.StdAwdAllocator* GetAwdAllocatorConst(std.StdAlpHolder* self)
    {
        return (std.StdAwdAllocator*)self;
    }

    internal static unsafe std.StdAwdAllocator* CopyAwdAllocator(std.StdAwdAllocator* self, std.StdAwdAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Cleanup through xya always runs, and bit 0 of flags decides whether the 24-byte storage is
    /// also released. With flags 0 the memory stays with the caller; self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteAbrData(abr.Data* self, uint flags)
    {
        xya((wxPrivate.UntypedBufferData*)self);
        if ((flags & 1u) != 0)
        {
            delete(self, 24uL);
        }
        return self;
    }

    /// <summary>
    /// Same as DeleteAbrData: shared cleanup through xya, plus the 24-byte release when bit 0 is
    /// set.
    /// </summary>
    internal static unsafe void* DeleteAbaData(aba.Data* self, uint flags)
    {
        xya((wxPrivate.UntypedBufferData*)self);
        if ((flags & 1u) != 0)
        {
            delete(self, 24uL);
        }
        return self;
    }

    [SpecialName]
    internal static unsafe std.StdAjhIterator* AssignAjhIterator(std.StdAjhIterator* self, std.StdAjhIterator* other)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.StdAvlIterator* AssignAvlIterator(std.StdAvlIterator* self, std.StdAvlIterator* other)
    {
        return self;
    }

    /// <summary>
    /// Assignment delegates to xza on the OdError parts, which sit at the same addresses.
    /// </summary>
    [SpecialName]
    internal static unsafe OdError_InvalidIndex* AssignInvalidIndexError(OdError_InvalidIndex* self, OdError_InvalidIndex* other)
    {
        xza((OdError*)self, (OdError*)other);
        return self;
    }

    [SpecialName]
    internal static unsafe std.StdAwdAllocator* AssignAwdAllocator(std.StdAwdAllocator* self, std.StdAwdAllocator* other)
    {
        return self;
    }

    internal static unsafe void DestroyAbrData(abr.Data* self)
    {
        xya((wxPrivate.UntypedBufferData*)self);
    }

    internal static unsafe void DestroyAbaData(aba.Data* self)
    {
        xya((wxPrivate.UntypedBufferData*)self);
    }

    internal static unsafe std.StdAjhIterator* GetAjhFromAuc(std.StdAucNode* self)
    {
        return (std.StdAjhIterator*)self;
    }

    internal static unsafe std.StdAjhIterator* GetAjhFromAucConst(std.StdAucNode* self)
    {
        return (std.StdAjhIterator*)self;
    }

    internal static unsafe std.StdAvlIterator* GetAvlFromAud(std.StdAudNode* self)
    {
        return (std.StdAvlIterator*)self;
    }

    internal static unsafe std.StdAvlIterator* GetAvlFromAudConst(std.StdAudNode* self)
    {
        return (std.StdAvlIterator*)self;
    }

    internal static unsafe std.StdAwdAllocator* GetAwdFromAxs(std.StdAxsNode* self)
    {
        return (std.StdAwdAllocator*)self;
    }

    internal static unsafe std.StdAwdAllocator* GetAwdFromAxsConst(std.StdAxsNode* self)
    {
        return (std.StdAwdAllocator*)self;
    }

    /// <summary>
    /// Equal values return _Left, so ties favour the first argument; the result points into the
    /// caller's memory and is not a copy.
    /// </summary>
    internal static unsafe ulong* MaxUInt64Ref(ulong* _Left, ulong* _Right)
    {
        return (*(ulong*)_Right <= *(ulong*)_Left) ? _Left : _Right;
    }

    internal static unsafe int AddUInt64Checked(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        // Subtracting from the maximum instead of adding avoids wrap-around: tLeft =
        // ulong.MaxValue - 5 leaves room for 5, so tRight = 6 fails and *ptResult is unchanged.
        if (18446744073709551615uL - tLeft < tRight)
        {
            return -2147024362;
        }
        *(long*)ptResult = (long)(tLeft + tRight);
        return 0;
    }

    internal static unsafe int MultiplyUInt64Checked(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        // A zero left operand is handled first, because the product is plainly zero and because
        // the later check divides by tLeft.
        if (tLeft == 0L)
        {
            *(long*)ptResult = 0L;
            return 0;
        }
        // Dividing bounds tRight without overflow, e.g. tLeft = tRight = 2^32 gives ulong.MaxValue
        // / 2^32 = 2^32 - 1, which is below 2^32, so the call fails.
        if (18446744073709551615uL / tLeft < tRight)
        {
            return -2147024362;
        }
        *(long*)ptResult = (long)(tLeft * tRight);
        return 0;
    }

    internal static unsafe int AddInt32Checked(int* ptResult, int tLeft, int tRight)
    {
        // For a positive tLeft this rejects sums above int.MaxValue, e.g. 2147483000 + 700: the
        // headroom is 647, below 700, so the call fails and *ptResult is untouched.
        if (int.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    internal static unsafe void ReleaseAtlCore(ATL.AtlCoreObject* self)
    {
        rno(self);
    }

    /// <summary>
    /// Adds nAlign - 1 and then masks off the low bits. Because + and - bind tighter than &amp;,
    /// aligning 13 to 8 gives (13 + 7) &amp; ~7 = 16. The mask gives a correct result only when
    /// nAlign is a power of two.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        return n + (int)nAlign - 1 & ~((int)nAlign - 1);
    }

    internal static unsafe int AddUInt32Checked(uint* ptResult, uint tLeft, uint tRight)
    {
        // Same headroom test as the 64-bit version, e.g. tLeft = uint.MaxValue leaves 0, so any
        // tRight above 0 fails.
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = (uint)(tLeft + tRight);
        return 0;
    }

    internal static unsafe ulong* MinUInt64Ref(ulong* _Left, ulong* _Right)
    {
        // Ties return _Left, matching MaxUInt64Ref; the comparison is unsigned even though the
        // values are read through long pointers.
        return ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left)) ? _Left : _Right;
    }

    internal static unsafe std.StdAujNode* ForwardAuj(std.StdAujNode* _Val)
    {
        return _Val;
    }

    internal static unsafe std.StdAjhIterator* ForwardAjh(std.StdAjhIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only xyu runs on self; the tag argument and _Val1 are not used.
    /// </summary>
    internal static unsafe std.StdAucNode* ConstructAucPair(std.StdAucNode* self, std._One_then_variadic_args_t _Func_t, std.StdAjhIterator* _Val1)
    {
        xyu((std.StdAujNode*)self);
        return self;
    }

    internal static unsafe std.StdAvlIterator* ForwardAvl(std.StdAvlIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StdAudNode* ConstructAudPair(std.StdAudNode* self, std._One_then_variadic_args_t _Func_t, std.StdAvlIterator* _Val1)
    {
        xyv((std.StdAukNode*)self);
        return self;
    }

    internal static unsafe char* UnfancyWide(char* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies one 64-bit pointer from source into the slot at _Obj; the later ConstructWidePtr,
    /// ConstructNarrowPtr and ConstructAuePtr helpers do the same.
    /// </summary>
    internal static unsafe void ConstructWidePtrA(char** _Obj, char** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.StdAukNode* ForwardAuk(std.StdAukNode* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructNarrowPtrA(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe sbyte* UnfancyNarrow(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.StdAufNode* ForwardAuf(std.StdAufNode* _Val)
    {
        return _Val;
    }

    internal static unsafe std.StdAufNode* AddressOfAuf(std.StdAufNode* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructWidePtrB(char** _Obj, char** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void DestroyWidePtr(char** _Obj)
    {
    }

    internal static unsafe void DestroyNarrowPtr(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Returns _Newal as given; the holder is neither read nor changed.
    /// </summary>
    internal static unsafe std.StdAweBlock* ExchangeAweAllocator(std.StdAlpHolder* self, std.StdAweBlock* _Newal)
    {
        return _Newal;
    }

    internal static unsafe std.StdAueBlock* AllocateAueBlocks(std.StdAwdAllocator* _Al, ulong _Count)
    {
        // 384307168202282325 is the largest count whose product with 48 still fits in 64 bits
        // (ulong.MaxValue / 48, rounded down); larger counts go to rkc.
        if (_Count > 384307168202282325L)
        {
            rkc();
        }
        // Each block is 48 bytes, e.g. 10 blocks make 480 bytes and go to @new, while 100 blocks
        // make 4800 bytes and, being at least 4096, go to rsm.
        ulong byteCount = _Count * 48;
        void* result = null;
        // A zero count yields a null pointer rather than an empty allocation.
        if (byteCount == 0L)
        {
            return (std.StdAueBlock*)result;
        }
        if (byteCount >= 4096)
        {
            return (std.StdAueBlock*)rsm(byteCount);
        }
        return (std.StdAueBlock*)@new(byteCount);
    }

    internal static unsafe std.StdBafNode* ConstructBafNode(std.StdBafNode* self, int* value)
    {
        xyw((std.StdBarNode*)self, value);
        return self;
    }

    internal static unsafe std.StdBajNode* ConstructBajNode(std.StdBajNode* self, int* value)
    {
        xyw((std.StdBarNode*)self, value);
        return self;
    }

    /// <summary>
    /// Matches the limit that AllocateWideBuffer checks, since doubling long.MaxValue still fits in
    /// a ulong.
    /// </summary>
    internal static unsafe ulong MaxSizeAjh(std.StdAjhIterator* allocator)
    {
        return 9223372036854775807L;
    }

    /// <summary>
    /// Narrow characters are one byte each, so no count can overflow the byte size.
    /// </summary>
    internal static unsafe ulong MaxSizeAvl(std.StdAvlIterator* allocator)
    {
        return 18446744073709551615uL;
    }

    internal static unsafe std.StdAweBlock* GetAweFromAlp(std.StdAlpHolder* self)
    {
        return (std.StdAweBlock*)self;
    }

    internal static unsafe std.StdAweBlock* GetAweFromAzf(std.StdAzfNode* self)
    {
        return (std.StdAweBlock*)self;
    }

    internal static unsafe std.StdAjhIterator* ForwardAjhB(std.StdAjhIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StdAvlIterator* ForwardAvlB(std.StdAvlIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructNarrowPtrB(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.StdAwdAllocator* ForwardAwd(std.StdAwdAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the old pointer and stores the new one in *_Val; *_New_val keeps its value.
    /// </summary>
    internal static unsafe std.StdAueBlock* ExchangeAuePointer(std.StdAueBlock** _Val, std.StdAueBlock** _New_val)
    {
        void* ptr = *(void**)_Val;
        *(void**)_Val = *(void**)_New_val;
        return (std.StdAueBlock*)ptr;
    }

    /// <summary>
    /// Passes a fixed size of 48 bytes, the size of one block.
    /// </summary>
    internal unsafe static void DeallocateAueA(std.StdAwdAllocator* _Al, std.StdAueBlock* _Ptr)
    {
        delete(_Ptr, 48uL);
    }

    internal unsafe static void DeallocateAueB(std.StdAwdAllocator* _Al, std.StdAueBlock* _Ptr)
    {
        delete(_Ptr, 48uL);
    }

    internal static unsafe char** ForwardWidePtrPtr(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** ForwardWidePtrPtrB(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardNarrowPtrPtr(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** ForwardNarrowPtrPtrB(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** ForwardWidePtrPtrC(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructAuePtrA(std.StdAueBlock** _Obj, std.StdAueBlock** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static long MaxPtrDiff()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Same limit and 48-byte scale as AllocateAueBlocks, but returns the size instead of
    /// allocating.
    /// </summary>
    internal static ulong GetAueByteCount(ulong _Count)
    {
        if (_Count > 384307168202282325L)
        {
            rkc();
        }
        return _Count * 48;
    }

    internal static unsafe void* AllocateBuffer(ulong _Bytes)
    {
        if (_Bytes == 0L)
        {
            return null;
        }
        if (_Bytes >= 4096)
        {
            return rsm(_Bytes);
        }
        return @new(_Bytes);
    }

    internal static unsafe int* ForwardIntPtr(int* _Source)
    {
        return _Source;
    }

    /// <summary>
    /// Reads the count through the pointer and defers to AllocateWideBuffer; the allocator argument
    /// is passed along but not consulted there.
    /// </summary>
    internal static unsafe char* AllocateWideChars(std.StdAjhIterator* _Al, ulong* _Count)
    {
        return AllocateWideBuffer(_Al, *(ulong*)_Count);
    }

    internal static unsafe sbyte* AllocateNarrowChars(std.StdAvlIterator* _Al, ulong* _Count)
    {
        return AllocateNarrowBuffer(_Al, *(ulong*)_Count);
    }

    internal static unsafe sbyte** ForwardNarrowPtrPtrC(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StdAweBlock* ForwardAwe(std.StdAweBlock* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* ForwardVariadicTag(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.OpaqueBlock028Of16* ForwardOpaqueBlock(std.OpaqueBlock028Of16* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyOpaqueBlock(std.StdAwdAllocator* allocator, std.OpaqueBlock028Of16* _Ptr)
    {
    }

    internal static unsafe void DestroyAuePtr(std.StdAueBlock** _Obj)
    {
    }

    internal static unsafe std.StdAueBlock** ForwardAuePtrPtr(std.StdAueBlock** _Val)
    {
        return _Val;
    }

    internal static unsafe std.StdAueBlock** ForwardAuePtrPtrB(std.StdAueBlock** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateWideBuffer(std.StdAjhIterator* _Al, ulong _Count)
    {
        // Two bytes per wide character, so counts above long.MaxValue would overflow the doubled
        // size and go to rkc instead.
        if (_Count > 9223372036854775807L)
        {
            rkc();
        }
        ulong byteCount = _Count * 2;
        void* result = null;
        if (byteCount == 0L)
        {
            return (char*)result;
        }
        if (byteCount >= 4096)
        {
            return (char*)rsm(byteCount);
        }
        return (char*)@new(byteCount);
    }

    /// <summary>
    /// With one-byte characters the count is the byte size, so no limit check is needed.
    /// </summary>
    internal static unsafe sbyte* AllocateNarrowBuffer(std.StdAvlIterator* _Al, ulong _Count)
    {
        void* result = null;
        if (_Count == 0L)
        {
            return (sbyte*)result;
        }
        if (_Count >= 4096)
        {
            return (sbyte*)rsm(_Count);
        }
        return (sbyte*)@new(_Count);
    }

    internal static unsafe std.StdAueBlock* EmplaceOpaqueBlock(std.StdAlpHolder* self, std.OpaqueBlock028Of16* _Val)
    {
        return EmplaceOpaqueBlockAtHead(self, _Val);
    }

    internal static ulong GetWideByteCount(ulong _Count)
    {
        if (_Count > 9223372036854775807L)
        {
            rkc();
        }
        return _Count * 2;
    }

    internal static ulong GetNarrowByteCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// The holder's first field is the head block pointer. The holder itself, at the same address,
    /// serves as the allocator passed to rsw together with that head and the value.
    /// </summary>
    internal static unsafe std.StdAueBlock* EmplaceOpaqueBlockAtHead(std.StdAlpHolder* self, std.OpaqueBlock028Of16* _Val)
    {
        void* head = *(void**)self;
        return rsw((std.StdAwdAllocator*)self, (std.StdAueBlock*)head, _Val);
    }

    internal static unsafe std.OpaqueBlock028Of16* ForwardOpaqueBlockB(std.OpaqueBlock028Of16* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructAuePtrB(std.StdAueBlock** _Obj, std.StdAueBlock** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Same swap as ExchangeAuePointer, except the new value is read as an untyped pointer.
    /// </summary>
    internal static unsafe std.StdAueBlock* ExchangeAuePointerRaw(std.StdAueBlock** _Val, void** _New_val)
    {
        void* ptr = *(void**)_Val;
        *(void**)_Val = *(void**)_New_val;
        return (std.StdAueBlock*)ptr;
    }

    internal static unsafe std.StdAueBlock** ForwardAuePtrPtrC(std.StdAueBlock** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void FreeRxMemoryA(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeRxMemoryB(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void DestroyManagedFactoryHandle(ManagedFactoryHandle* self)
    {
        yck((ManagedFactoryBase*)self);
    }

    internal static unsafe void DestroyMgdFactoryBase(OdaMgdFactoryBase* self)
    {
        yck((ManagedFactoryBase*)self);
    }

    /// <summary>
    /// No wrapper object is built: the raw native address comes back as an integer.
    /// </summary>
    internal static unsafe nint WrapOdObject(CyvivikMgOdObjectWrapperFactory* self, OdRxObject* wrapped)
    {
        return new IntPtr(wrapped);
    }

    internal static unsafe void DestroyOdObjectWrapperFactory(CyvivikMgOdObjectWrapperFactory* self)
    {
        rtl((CyvivikMgObjectWrapperFactoryBase*)self);
    }

    /// <summary>
    /// Unlike WrapOdObject, the object first goes through yci with true, and the address yci
    /// returns is what comes back.
    /// </summary>
    internal static unsafe nint WrapAcObject(CyvivikMgAcObjectWrapperFactory* self, OdRxObject* wrapped)
    {
        return new IntPtr(yci(wrapped, true));
    }

    internal static unsafe void DestroyAcObjectWrapperFactory(CyvivikMgAcObjectWrapperFactory* self)
    {
        rtl((CyvivikMgObjectWrapperFactoryBase*)self);
    }

    /// <summary>
    /// The wide string pointer is the converter's first field.
    /// </summary>
    internal static unsafe char* GetWideString(StringToWchar* self)
    {
        return *(char**)self;
    }

    /// <summary>
    /// Cleanup through web always runs, and bit 0 of flags additionally frees the 16-byte storage;
    /// self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteObjectFactoryBase(CyvivikMgdObjectFactoryBase* self, uint flags)
    {
        web(self);
        if ((flags & 1u) != 0)
        {
            delete(self, 16uL);
        }
        return self;
    }

    internal static unsafe void RegisterAtExitHandlerC()
    {
        delegate*<void> function = &rul;
        _atexit_m(function);
    }

    internal static unsafe void RegisterAtExitHandlerD()
    {
        delegate*<void> function = &run;
        _atexit_m(function);
    }

    /// <summary>
    /// The base result from xzk is returned unchanged, and the steps after it run whatever that
    /// result is.
    /// </summary>
    internal static unsafe AcRx.AppRetCode OnInitApp(CCyvivikMgdApp* self, void* pkt)
    {
        AcRx.AppRetCode result = xzk((AcRxArxApp*)self, pkt);
        // Runs before DelayInitExtensionApps, so the setup is in place when extensions start.
        initHostAppServices();
        AssemblyLoader.DelayInitExtensionApps();
        AssemblyLoader.RegisterLispFuncs();
        // Builds the managed Document for the current native document and reads its Editor only
        // for the side effects; the value is discarded.
        _ = Document.Create(curDoc()).Editor;
        return result;
    }

    /// <summary>
    /// Runs on unload. The base handler runs first, then the extension applications are ended and
    /// the managed Document for the current native document is removed, so the manager keeps no
    /// wrapper past unload.
    /// </summary>
    internal static unsafe AcRx.AppRetCode OnUnloadApp(CCyvivikMgdApp* self, void* pkt)
    {
        AcRx.AppRetCode result = xzl((AcRxArxApp*)self, pkt);
        AssemblyLoader.TermExtensionApps();
        Seltevel.ApplicationServices.Application.DocumentManager.RemoveDocument(curDoc());
        return result;
    }

    /// <summary>
    /// Sets up what plug-in loading relies on: the document manager, and the hooks that give a
    /// modal WinForms form its synchronization context while it runs.
    /// </summary>
    internal static void initHostAppServices()
    {
        // The property is read only for the work its getter does; the value is discarded.
        _ = Seltevel.ApplicationServices.Application.DocumentManager;
        // C# events keep every subscription, so calling this more than once attaches both handlers
        // again.
        System.Windows.Forms.Application.EnterThreadModal += FormsMessageLoop.OnWinformsEnterThreadModal;
        System.Windows.Forms.Application.LeaveThreadModal += FormsMessageLoop.OnWinformsLeaveThreadModal;
    }

    internal unsafe static void ConstructApp(CCyvivikMgdApp* self)
    {
    }

    internal static unsafe void RegisterApplicationReactor(CCyvivikMgdApp* self)
    {
        rvd(self);
        MgdApplicationReactorImpl* ptr = (MgdApplicationReactorImpl*)@new(32uL);
        MgdApplicationReactorImpl* reactor;
        try
        {
            reactor = ((ptr != null) ? tlb(ptr) : null);
        }
        catch
        {
            // If tlb throws, the raw 32 bytes are released before the rethrow, so a failed
            // construction leaves nothing allocated and gub unchanged.
            delete(ptr, 32uL);
            throw;
        }
        // A null allocation leaves gub null rather than raising an error.
        gub = reactor;
    }

    /// <summary>
    /// Same sequence as RegisterApplicationReactor, using rvf, tmd and the static field gua.
    /// </summary>
    internal static unsafe void RegisterDocManagerReactor(CCyvivikMgdApp* self)
    {
        rvf(self);
        MgdAcApDocManagerReactorImpl* ptr = (MgdAcApDocManagerReactorImpl*)@new(32uL);
        MgdAcApDocManagerReactorImpl* reactor;
        try
        {
            reactor = ((ptr != null) ? tmd(ptr) : null);
        }
        catch
        {
            delete(ptr, 32uL);
            throw;
        }
        gua = reactor;
    }

    internal static unsafe void DestroyManagedObjectBop(ManagedObjectBop* self)
    {
        xzy((ManagedObjectBvn*)self);
    }

    /// <summary>
    /// This helper and the three after it pass self, viewed as an OdRxObject at the same address,
    /// to ycm.
    /// </summary>
    internal static unsafe void ReleaseDbObjectMetaObjectPE(pa.__l2.CyvivikDBObjectMetaObjectPE* self)
    {
        ycm((OdRxObject*)self);
    }

    internal unsafe static void ReleaseManagedMeta(ManagedMetaBoo* self)
    {
        ycm((OdRxObject*)self);
    }

    internal static unsafe void ReleaseDynamicMetaObjectPE(OdRxDynamicMetaObjectPE* self)
    {
        ycm((OdRxObject*)self);
    }

    internal unsafe static void ReleaseGlobalMetaObjectPE(pa.__l2.CyvivikGlobalMetaObjectPE* self)
    {
        ycm((OdRxObject*)self);
    }

    /// <summary>
    /// Forwards the message code and data to xzd together with the object returned by acrxGetApp,
    /// and returns xzd's result.
    /// </summary>
    internal unsafe static AcRx.AppRetCode acrxEntryPoint(AcRx.AppMsgCode eCode, void* pAppData)
    {
        return xzd(acrxGetApp(), eCode, pAppData);
    }

    /// <summary>
    /// The slot's first field holds a GCHandle as a raw pointer. The target is cast to Expression,
    /// which throws InvalidCastException if the handle holds another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Expression GetExpressionTarget(GcHandleExpression* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        return (Expression)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeExpressionHandle(GcHandleExpression* self)
    {
        // Freeing lets the target be collected, and clearing the field afterwards leaves a null
        // that marks the slot as empty; the other Free helpers follow the same steps.
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        handle.Free();
        *(void**)self = null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeDynamicHandle(GcHandleDynamic* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// GCHandle.Alloc with the default handle type keeps t alive until the handle is freed, so
    /// every allocation here needs a matching FreeDynamicHandle.
    /// </summary>
    internal static unsafe GcHandleDynamic* AllocDynamicHandle(GcHandleDynamic* self, DynamicMetaObject t)
    {
        nint address = (nint)GCHandle.Alloc(t);
        *(void**)self = ((IntPtr)address).ToPointer();
        return self;
    }

    /// <summary>
    /// Destruction is forwarded to sid; the next two helpers forward to slu and sif in the same
    /// way.
    /// </summary>
    internal static unsafe void DestroyBrtNode(std.StdBrtNode* self)
    {
        sid(self);
    }

    internal static unsafe void PushBruValue(std.StdBruNode* self, std.StdBrrValue* _Val)
    {
        slu(self, _Val);
    }

    internal static unsafe void ClearBruNode(std.StdBruNode* self)
    {
        sif(self);
    }

    /// <summary>
    /// Returns the target as object, with no cast.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe object GetCallbackTarget(NativeCallbackA* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        return handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCallbackHandle(NativeCallbackA* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        handle.Free();
        *(void**)self = null;
    }

    [SecuritySafeCritical]
    internal static unsafe Type GetTypeTarget(GcHandleType* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        return (Type)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTypeHandle(GcHandleType* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Allocates a second handle to the same target, so self and r each own a handle and each must
    /// be freed separately.
    /// </summary>
    [SpecialName]
    internal static unsafe GcHandleType* CopyTypeHandle(GcHandleType* self, GcHandleType* r)
    {
        nint address = new IntPtr((void*)(*(void**)r));
        GCHandle handle = (GCHandle)address;
        address = (nint)GCHandle.Alloc(handle.Target);
        *(void**)self = ((IntPtr)address).ToPointer();
        return self;
    }

    /// <summary>
    /// Same pattern as AllocDynamicHandle; FreeTypeHandle releases the handle.
    /// </summary>
    internal static unsafe GcHandleType* AllocTypeHandle(GcHandleType* self, Type t)
    {
        nint address = (nint)GCHandle.Alloc(t);
        *(void**)self = ((IntPtr)address).ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDisposableHandle(GcHandleBod* self)
    {
        nint address = new IntPtr((void*)(*(void**)self));
        GCHandle handle = (GCHandle)address;
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Pairs with FreeDisposableHandle, which releases the handle and clears the slot.
    /// </summary>
    internal static unsafe GcHandleBod* AllocDisposableHandle(GcHandleBod* self, DisposableWrapper t)
    {
        nint address = (nint)GCHandle.Alloc(t);
        *(void**)self = ((IntPtr)address).ToPointer();
        return self;
    }

    /// <summary>
    /// This and each later Get...From... helper return the same address as another node type, with
    /// no offset.
    /// </summary>
    internal static unsafe std.StdBrzNode* GetBrzFromBry(std.StdBryNode* self)
    {
        return (std.StdBrzNode*)self;
    }

    internal static unsafe std.StdBsbNode* GetBsbFromBsa(std.StdBsaNode* self)
    {
        return (std.StdBsbNode*)self;
    }

    internal static unsafe std.StdBsdNode* GetBsdFromBsc(std.StdBscNode* self)
    {
        return (std.StdBsdNode*)self;
    }

    internal static unsafe std.StdBsfNode* GetBsfFromBse(std.StdBseNode* self)
    {
        return (std.StdBsfNode*)self;
    }

    internal static unsafe std.StdBshNode* GetBshFromBsg(std.StdBsgNode* self)
    {
        return (std.StdBshNode*)self;
    }

    internal static unsafe std.StdBsjNode* GetBsjFromBsi(std.StdBsiNode* self)
    {
        return (std.StdBsjNode*)self;
    }

    internal static unsafe std.StdBslNode* GetBslFromBsk(std.StdBskNode* self)
    {
        return (std.StdBslNode*)self;
    }

    internal static unsafe std.StdBsnNode* GetBsnFromBsm(std.StdBsmNode* self)
    {
        return (std.StdBsnNode*)self;
    }

    internal static unsafe std.StdBspNode* GetBspFromBso(std.StdBsoNode* self)
    {
        return (std.StdBspNode*)self;
    }

    internal static unsafe std.StdBsrNode* GetBsrFromBsq(std.StdBsqNode* self)
    {
        return (std.StdBsrNode*)self;
    }

    internal static unsafe std.StdBstNode* GetBstFromBss(std.StdBssNode* self)
    {
        return (std.StdBstNode*)self;
    }

    internal static unsafe std.StdBsvNode* GetBsvFromBsu(std.StdBsuNode* self)
    {
        return (std.StdBsvNode*)self;
    }

    internal static unsafe std.StdBsxNode* GetBsxFromBsw(std.StdBswNode* self)
    {
        return (std.StdBsxNode*)self;
    }

    internal static unsafe std.StdBszNode* GetBszFromBsy(std.StdBsyNode* self)
    {
        return (std.StdBszNode*)self;
    }
}
