/*
 * Supplies the low-level helpers behind five parallel pointer-vector families: ribbon items, panel
 * sources, panels, tabs and controls. Most helpers read or write a single 8-byte pointer at the
 * start of a block. Construct and Get pairs share that layout, so a Get returns what a Construct
 * stored, and Assign and Exchange move pointers between slots. The Allocate helpers size blocks at
 * 48 bytes per element and reject counts above one shared bound, which the MaxCount helpers
 * report. GCHandle helpers keep a managed object's handle as a 64-bit value in a native slot; it
 * must be allocated before it is read, and freeing it sets the slot to zero. A recursive menu
 * search by Tag id and a destroy-then-maybe-delete routine for a bubble control are also included.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Seltevel.Windows;

internal partial class Module1
{
    /// <summary>
    /// Reads the first 8 bytes of each iterator as a 64-bit integer and compares them, so two
    /// iterators differ only when they hold different stored pointers. The U1 attribute makes the
    /// result marshal as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IterNotEqualCrw(std.IterConstItemA* self, std.IterConstItemA* _Right) => ((*(long*)self != *(long*)_Right) ? 1 : 0) != 0;

    /// <summary>
    /// Uses the same 8-byte read as IterNotEqualCrw and returns the opposite result, so for any
    /// pair of iterators exactly one of the two returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IterEqualCrw(std.IterConstItemA* self, std.IterConstItemA* _Right) => ((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;

    /// <summary>
    /// Applies the same first-8-bytes comparison to the IterConstItemB iterator type. The bytes
    /// after the first eight play no part in the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IterNotEqualCrx(std.IterConstItemB* self, std.IterConstItemB* _Right) => ((*(long*)self != *(long*)_Right) ? 1 : 0) != 0;

    /// <summary>
    /// Returns true exactly when IterNotEqualCrx returns false for the same two iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IterEqualCrx(std.IterConstItemB* self, std.IterConstItemB* _Right) => ((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;

    /// <summary>
    /// Stores first as a 64-bit value in the first 8 bytes of the pair and returns self so that
    /// calls can be chained. second is never read, and no byte after the first eight is written.
    /// </summary>
    internal static unsafe std.ItemCompressedPair* InitCum(std.ItemCompressedPair* self, std.ItemElementPtr* first, std.ItemIterPair* second)
    {
        std.ItemCompressedPair* target = self;
        *(long*)target = (long)((ulong)(nint)first);
        return self;
    }

    /// <summary>
    /// Follows the same pattern as InitCum for panel-source pairs: only first is stored, at offset
    /// zero.
    /// </summary>
    internal static unsafe std.PanelSourceCompressedPair* InitCun(std.PanelSourceCompressedPair* self, std.PanelSourceElementPtr* first, std.PanelSourceIterPair* second)
    {
        std.PanelSourceCompressedPair* target = self;
        *(long*)target = (long)((ulong)(nint)first);
        return self;
    }

    /// <summary>
    /// Follows the same pattern as InitCum for panel pairs, storing only first.
    /// </summary>
    internal static unsafe std.PanelCompressedPair* InitCuo(std.PanelCompressedPair* self, std.PanelElementPtr* first, std.PanelIterPair* second)
    {
        std.PanelCompressedPair* target = self;
        *(long*)target = (long)((ulong)(nint)first);
        return self;
    }

    /// <summary>
    /// Follows the same pattern as InitCum for tab pairs, storing only first.
    /// </summary>
    internal static unsafe std.TabCompressedPair* InitCup(std.TabCompressedPair* self, std.TabElementPtr* first, std.TabIterPair* second)
    {
        std.TabCompressedPair* target = self;
        *(long*)target = (long)((ulong)(nint)first);
        return self;
    }

    /// <summary>
    /// Follows the same pattern as InitCum for control pairs, storing only first.
    /// </summary>
    internal static unsafe std.ControlCompressedPair* InitCuq(std.ControlCompressedPair* self, std.ControlElementPtr* first, std.ControlIterPair* second)
    {
        std.ControlCompressedPair* target = self;
        *(long*)target = (long)((ulong)(nint)first);
        return self;
    }

    /// <summary>
    /// The body is empty, so neither the pair nor _Ptr changes and no memory is released here.
    /// </summary>
    internal static unsafe void ReleaseCti(std.ItemIterPair* self, std.ItemElementPtr* _Ptr)
    {
    }

    /// <summary>
    /// The body is empty and leaves both arguments as they are.
    /// </summary>
    internal static unsafe void ReleaseCtk(std.PanelSourceIterPair* self, std.PanelSourceElementPtr* _Ptr)
    {
    }

    internal static unsafe void ReleaseCtm(std.PanelIterPair* self, std.PanelElementPtr* _Ptr)
    {
    }

    internal static unsafe void ReleaseCto(std.TabIterPair* self, std.TabElementPtr* _Ptr)
    {
    }

    internal static unsafe void ReleaseCtq(std.ControlIterPair* self, std.ControlElementPtr* _Ptr)
    {
    }

    /// <summary>
    /// Returns the same pointer-to-pointer it was given. Nothing is read through it, and nothing it
    /// points to is copied.
    /// </summary>
    internal static unsafe AcRibbonItem** PassThroughItemPtr(AcRibbonItem** _Arg) => _Arg;

    internal static unsafe AcRibbonPanelSource** PassThroughPanelSourcePtr(AcRibbonPanelSource** _Arg) => _Arg;

    internal static unsafe AcRibbonPanel** PassThroughPanelPtr(AcRibbonPanel** _Arg) => _Arg;

    internal static unsafe AcRibbonTab** PassThroughTabPtr(AcRibbonTab** _Arg) => _Arg;

    internal static unsafe AcRibbonControl** PassThroughControlPtr(AcRibbonControl** _Arg) => _Arg;

    /// <summary>
    /// Like the other Identity helpers, returns its argument unchanged and never reads through it.
    /// </summary>
    internal static unsafe std.ControlValueHolder* IdentityCsv(std.ControlValueHolder* _Val) => _Val;

    internal static unsafe std.TabValueHolder* IdentityCss(std.TabValueHolder* _Val) => _Val;

    internal static unsafe std.PanelValueHolder* IdentityCsp(std.PanelValueHolder* _Val) => _Val;

    internal static unsafe std.PanelSourceValueHolder* IdentityCsn(std.PanelSourceValueHolder* _Val) => _Val;

    internal static unsafe std.ItemValueHolder* IdentityCsl(std.ItemValueHolder* _Val) => _Val;

    /// <summary>
    /// The Second variant behaves exactly like IdentityCti.
    /// </summary>
    internal static unsafe std.ItemIterPair* IdentityCti(std.ItemIterPair* _Val) => _Val;

    internal static unsafe std.ItemIterPair* IdentityCtiSecond(std.ItemIterPair* _Val) => _Val;

    internal static unsafe std.ItemConstIteratorA* IdentityCrt(std.ItemConstIteratorA* _It) => _It;

    internal static unsafe std.PanelSourceIterPair* IdentityCtk(std.PanelSourceIterPair* _Val) => _Val;

    internal static unsafe std.PanelSourceIterPair* IdentityCtkSecond(std.PanelSourceIterPair* _Val) => _Val;

    internal static unsafe std.PanelSourceConstIteratorA* IdentityCru(std.PanelSourceConstIteratorA* _It) => _It;

    internal static unsafe std.PanelIterPair* IdentityCtm(std.PanelIterPair* _Val) => _Val;

    internal static unsafe std.PanelIterPair* IdentityCtmSecond(std.PanelIterPair* _Val) => _Val;

    internal static unsafe std.PanelConstIterator* IdentityCrv(std.PanelConstIterator* _It) => _It;

    internal static unsafe std.TabIterPair* IdentityCto(std.TabIterPair* _Val) => _Val;

    internal static unsafe std.TabIterPair* IdentityCtoSecond(std.TabIterPair* _Val) => _Val;

    internal static unsafe std.IterConstItemA* IdentityCrw(std.IterConstItemA* _It) => _It;

    internal static unsafe std.ControlIterPair* IdentityCtq(std.ControlIterPair* _Val) => _Val;

    internal static unsafe std.ControlIterPair* IdentityCtqSecond(std.ControlIterPair* _Val) => _Val;

    internal static unsafe std.IterConstItemB* IdentityCrx(std.IterConstItemB* _It) => _It;

    /// <summary>
    /// Compares the pointer values stored at _Left and _Right as unsigned 64-bit numbers, so the
    /// order follows memory addresses and not anything inside the ribbon items. self is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessItem(std.ItemAllocatorBase* self, AcRibbonItem** _Left, AcRibbonItem** _Right) => ((*(ulong*)_Left < *(ulong*)_Right) ? 1 : 0) != 0;

    /// <summary>
    /// Reinterprets the pointer without shifting it, so the source view and the base view start at
    /// the same address.
    /// </summary>
    internal static unsafe std.ItemAllocatorBase* CastToCtx(std.ItemAllocatorSource* self) => (std.ItemAllocatorBase*)self;

    /// <summary>
    /// The bound 384307168202282325 is the largest count whose product with 48 still fits in 64
    /// bits, since 48 × 384307168202282325 = 18446744073709551600. Once a count passes this check,
    /// the multiplication below cannot wrap.
    /// </summary>
    internal static unsafe std.ItemElementPtr* AllocateCth(std.ItemAllocator* self, ulong _Count)
    {
        if (_Count > 384307168202282325)
        {
            ThrowBadArrayNewLength();
        }
        // Each element takes 48 bytes. A count of 2 gives 96 bytes, and a count of 86 gives 4128
        // bytes.
        ulong byteCount = _Count * 48;
        void* block;
        // A zero count returns null and allocates nothing, so callers must accept null for an
        // empty request.
        if (byteCount == 0)
        {
            block = null;
        }
        else if (byteCount >= 4096)
        {
            // Blocks of 4096 bytes or more, which means counts of 86 and up, go through
            // AllocateManuallyAligned. A count of 85 needs only 4080 bytes and falls through to
            // @new.
            block = AllocateManuallyAligned(byteCount);
        }
        else
        {
            // Requests below 4096 bytes come straight from @new with the exact byte count.
            block = @new(byteCount);
        }
        return (std.ItemElementPtr*)block;
    }

    /// <summary>
    /// Orders panel sources by the unsigned value of their stored pointers. self is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessPanelSource(std.PanelSourceAllocatorBase* self, AcRibbonPanelSource** _Left, AcRibbonPanelSource** _Right) => ((*(ulong*)_Left < *(ulong*)_Right) ? 1 : 0) != 0;

    internal static unsafe std.PanelSourceAllocatorBase* CastToCtz(std.PanelSourceAllocatorSource* self) => (std.PanelSourceAllocatorBase*)self;

    /// <summary>
    /// Sizes the block exactly as AllocateCth does. Counts above the bound throw, zero returns
    /// null, and 86 or more elements take the aligned path.
    /// </summary>
    internal static unsafe std.PanelSourceElementPtr* AllocateCtj(std.PanelSourceAllocator* self, ulong _Count)
    {
        if (_Count > 384307168202282325)
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = _Count * 48;
        void* block;
        if (byteCount == 0)
        {
            block = null;
        }
        else if (byteCount >= 4096)
        {
            block = AllocateManuallyAligned(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (std.PanelSourceElementPtr*)block;
    }

    /// <summary>
    /// Orders panels by the unsigned value of their stored pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessPanel(std.PanelAllocatorBase* self, AcRibbonPanel** _Left, AcRibbonPanel** _Right) => ((*(ulong*)_Left < *(ulong*)_Right) ? 1 : 0) != 0;

    internal static unsafe std.PanelAllocatorBase* CastToCub(std.PanelAllocatorSource* self) => (std.PanelAllocatorBase*)self;

    /// <summary>
    /// Uses the same 48-byte sizing, bound check and 4096-byte split as AllocateCth, for panel
    /// elements.
    /// </summary>
    internal static unsafe std.PanelElementPtr* AllocateCtl(std.PanelAllocator* self, ulong _Count)
    {
        if (_Count > 384307168202282325)
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = _Count * 48;
        void* block;
        if (byteCount == 0)
        {
            block = null;
        }
        else if (byteCount >= 4096)
        {
            block = AllocateManuallyAligned(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (std.PanelElementPtr*)block;
    }

    /// <summary>
    /// Orders tabs by the unsigned value of their stored pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessTab(std.TabAllocatorBase* self, AcRibbonTab** _Left, AcRibbonTab** _Right) => ((*(ulong*)_Left < *(ulong*)_Right) ? 1 : 0) != 0;

    internal static unsafe std.TabAllocatorBase* CastToCud(std.TabAllocatorSource* self) => (std.TabAllocatorBase*)self;

    /// <summary>
    /// Uses the same 48-byte sizing, bound check and 4096-byte split as AllocateCth, for tab
    /// elements.
    /// </summary>
    internal static unsafe std.TabElementPtr* AllocateCtn(std.TabAllocator* self, ulong _Count)
    {
        if (_Count > 384307168202282325)
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = _Count * 48;
        void* block;
        if (byteCount == 0)
        {
            block = null;
        }
        else if (byteCount >= 4096)
        {
            block = AllocateManuallyAligned(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (std.TabElementPtr*)block;
    }

    /// <summary>
    /// Orders controls by the unsigned value of their stored pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessControl(std.ControlAllocatorBase* self, AcRibbonControl** _Left, AcRibbonControl** _Right) => ((*(ulong*)_Left < *(ulong*)_Right) ? 1 : 0) != 0;

    internal static unsafe std.ControlAllocatorBase* CastToCuf(std.ControlAllocatorSource* self) => (std.ControlAllocatorBase*)self;

    /// <summary>
    /// Uses the same 48-byte sizing, bound check and 4096-byte split as AllocateCth, for control
    /// elements.
    /// </summary>
    internal static unsafe std.ControlElementPtr* AllocateCtp(std.ControlAllocator* self, ulong _Count)
    {
        if (_Count > 384307168202282325)
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = _Count * 48;
        void* block;
        if (byteCount == 0)
        {
            block = null;
        }
        else if (byteCount >= 4096)
        {
            block = AllocateManuallyAligned(byteCount);
        }
        else
        {
            block = @new(byteCount);
        }
        return (std.ControlElementPtr*)block;
    }

    /// <summary>
    /// Passes the holder's own address to TidyItemVector as a vector pointer, so the holder must
    /// begin with the vector for that call to reach the right data.
    /// </summary>
    internal static unsafe void ReleaseCvl(std.ItemVectorHolder* self)
    {
        TidyItemVector((std.ItemVector*)self);
    }

    /// <summary>
    /// Passes the holder to TidyPanelSourceVector by the same address reinterpretation as
    /// ReleaseCvl.
    /// </summary>
    internal static unsafe void ReleaseCvm(std.PanelSourceVectorHolder* self)
    {
        TidyPanelSourceVector((std.PanelSourceVector*)self);
    }

    internal static unsafe void ReleaseCvn(std.PanelVectorHolder* self)
    {
        TidyPanelVector((std.PanelVector*)self);
    }

    internal static unsafe void ReleaseCvo(std.TabVectorHolder* self)
    {
        TidyTabVector((std.TabVector*)self);
    }

    /// <summary>
    /// Passes the holder to TidyControlVector by the same address reinterpretation as ReleaseCvl.
    /// </summary>
    internal static unsafe void ReleaseCvp(std.ControlVectorHolder* self)
    {
        TidyControlVector((std.ControlVector*)self);
    }

    internal static unsafe std.ItemAllocatorBase* CastCuwToCtx(std.ItemAllocatorBaseRef* self) => (std.ItemAllocatorBase*)self;

    /// <summary>
    /// Returns the same bound that AllocateCth checks, so any count up to this value is accepted
    /// there. self is not read.
    /// </summary>
    internal static unsafe ulong MaxCountCsx(std.ItemAllocatorSource* self) => 384307168202282325;

    internal static unsafe std.PanelSourceAllocatorBase* CastCuxToCtz(std.PanelSourceAllocatorBaseRef* self) => (std.PanelSourceAllocatorBase*)self;

    /// <summary>
    /// Returns the same bound that AllocateCtj checks.
    /// </summary>
    internal static unsafe ulong MaxCountCsz(std.PanelSourceAllocatorSource* self) => 384307168202282325;

    internal static unsafe std.PanelAllocatorBase* CastCuyToCub(std.PanelAllocatorBaseRef* self) => (std.PanelAllocatorBase*)self;

    internal static unsafe ulong MaxCountCtb(std.PanelAllocatorSource* self) => 384307168202282325;

    internal static unsafe std.TabAllocatorBase* CastCuzToCud(std.TabAllocatorBaseRef* self) => (std.TabAllocatorBase*)self;

    internal static unsafe ulong MaxCountCtd(std.TabAllocatorSource* self) => 384307168202282325;

    internal static unsafe std.ControlAllocatorBase* CastCvaToCuf(std.ControlAllocatorBaseRef* self) => (std.ControlAllocatorBase*)self;

    internal static unsafe ulong MaxCountCtf(std.ControlAllocatorSource* self) => 384307168202282325;

    /// <summary>
    /// Reinterprets the allocator source as the allocator at the same address, with no adjustment.
    /// </summary>
    internal static unsafe std.ItemAllocator* CastToCtw(std.ItemAllocatorSource* self) => (std.ItemAllocator*)self;

    /// <summary>
    /// Returns the same bound as MaxCountCsx; the allocator argument is not read.
    /// </summary>
    internal static unsafe ulong MaxCountCtw(std.ItemAllocator* allocator) => 384307168202282325;

    internal static unsafe std.PanelSourceAllocator* CastToCty(std.PanelSourceAllocatorSource* self) => (std.PanelSourceAllocator*)self;

    internal static unsafe ulong MaxCountCty(std.PanelSourceAllocator* allocator) => 384307168202282325;

    internal static unsafe std.PanelAllocator* CastToCua(std.PanelAllocatorSource* self) => (std.PanelAllocator*)self;

    internal static unsafe ulong MaxCountCua(std.PanelAllocator* allocator) => 384307168202282325;

    internal static unsafe std.TabAllocator* CastToCuc(std.TabAllocatorSource* self) => (std.TabAllocator*)self;

    internal static unsafe ulong MaxCountCuc(std.TabAllocator* allocator) => 384307168202282325;

    internal static unsafe std.ControlAllocator* CastToCue(std.ControlAllocatorSource* self) => (std.ControlAllocator*)self;

    internal static unsafe ulong MaxCountCue(std.ControlAllocator* allocator) => 384307168202282325;

    /// <summary>
    /// Reinterprets a reference form of the allocator as the allocator itself, keeping the same
    /// address.
    /// </summary>
    internal static unsafe std.ItemAllocator* CastCuhToCtw(std.ItemAllocatorRef* self) => (std.ItemAllocator*)self;

    internal static unsafe std.PanelSourceAllocator* CastCuiToCty(std.PanelSourceAllocatorRef* self) => (std.PanelSourceAllocator*)self;

    internal static unsafe std.PanelAllocator* CastCujToCua(std.PanelAllocatorRef* self) => (std.PanelAllocator*)self;

    internal static unsafe std.TabAllocator* CastCukToCuc(std.TabAllocatorRef* self) => (std.TabAllocator*)self;

    internal static unsafe std.ControlAllocator* CastCulToCue(std.ControlAllocatorRef* self) => (std.ControlAllocator*)self;

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe pb.__l2.PlaceholderRef* IdentityPbCsi(pb.__l2.PlaceholderRef* _Arg) => _Arg;

    /// <summary>
    /// Reuses the holder's address as the address of its stored pointer, so the control pointer
    /// must be the holder's first field.
    /// </summary>
    internal static unsafe AcRibbonControl** ReinterpretAsControlPtrPtr(std.ControlValueHolder* _Val) => (AcRibbonControl**)_Val;

    internal static unsafe AcRibbonTab** ReinterpretAsTabPtrPtr(std.TabValueHolder* _Val) => (AcRibbonTab**)_Val;

    internal static unsafe AcRibbonPanel** ReinterpretAsPanelPtrPtr(std.PanelValueHolder* _Val) => (AcRibbonPanel**)_Val;

    internal static unsafe AcRibbonPanelSource** ReinterpretAsPanelSourcePtrPtr(std.PanelSourceValueHolder* _Val) => (AcRibbonPanelSource**)_Val;

    /// <summary>
    /// Reuses the holder's address as the address of the item pointer, the same way
    /// ReinterpretAsControlPtrPtr does.
    /// </summary>
    internal static unsafe AcRibbonItem** ReinterpretAsItemPtrPtr(std.ItemValueHolder* _Val) => (AcRibbonItem**)_Val;

    internal static unsafe AcRibbonItem** IdentityItemPtr(AcRibbonItem** _Arg) => _Arg;

    /// <summary>
    /// Stores value in the first 8 bytes of the block and returns self. GetItemFromCwb reads the
    /// pointer back from that same offset.
    /// </summary>
    internal static unsafe std.OpaqueBlock110Of8* ConstructCwbFromItem(std.OpaqueBlock110Of8* self, AcRibbonItem** value)
    {
        std.OpaqueBlock110Of8* target = self;
        *(long*)target = (long)((ulong)(nint)value);
        return self;
    }

    /// <summary>
    /// Frees _Ptr through delete and passes 48 as the size.
    /// </summary>
    internal static unsafe void DeallocateCth(std.ItemAllocator* _Al, std.ItemElementPtr* _Ptr)
    {
        delete((void*)_Ptr, 48);
    }

    internal static unsafe AcRibbonPanelSource** IdentityPanelSourcePtr(AcRibbonPanelSource** _Arg) => _Arg;

    /// <summary>
    /// Stores the panel-source pointer-to-pointer at offset zero, where GetSourceFromCwd later
    /// reads it.
    /// </summary>
    internal static unsafe std.OpaqueBlock112Of8* ConstructCwdFromSource(std.OpaqueBlock112Of8* self, AcRibbonPanelSource** value)
    {
        std.OpaqueBlock112Of8* target = self;
        *(long*)target = (long)((ulong)(nint)value);
        return self;
    }

    internal static unsafe void DeallocateCtj(std.PanelSourceAllocator* _Al, std.PanelSourceElementPtr* _Ptr)
    {
        delete((void*)_Ptr, 48);
    }

    internal static unsafe AcRibbonPanel** IdentityPanelPtr(AcRibbonPanel** _Arg) => _Arg;

    /// <summary>
    /// Stores the panel pointer-to-pointer at offset zero, where GetPanelFromCwf later reads it.
    /// </summary>
    internal static unsafe std.OpaqueBlock111Of8* ConstructCwfFromPanel(std.OpaqueBlock111Of8* self, AcRibbonPanel** value)
    {
        std.OpaqueBlock111Of8* target = self;
        *(long*)target = (long)((ulong)(nint)value);
        return self;
    }

    internal static unsafe void DeallocateCtl(std.PanelAllocator* _Al, std.PanelElementPtr* _Ptr)
    {
        delete((void*)_Ptr, 48);
    }

    internal static unsafe AcRibbonTab** IdentityTabPtr(AcRibbonTab** _Arg) => _Arg;

    /// <summary>
    /// Stores the tab pointer-to-pointer at offset zero, where GetTabFromCwh later reads it.
    /// </summary>
    internal static unsafe std.OpaqueBlock113Of8* ConstructCwhFromTab(std.OpaqueBlock113Of8* self, AcRibbonTab** value)
    {
        std.OpaqueBlock113Of8* target = self;
        *(long*)target = (long)((ulong)(nint)value);
        return self;
    }

    internal static unsafe void DeallocateCtn(std.TabAllocator* _Al, std.TabElementPtr* _Ptr)
    {
        delete((void*)_Ptr, 48);
    }

    internal static unsafe AcRibbonControl** IdentityControlPtr(AcRibbonControl** _Arg) => _Arg;

    /// <summary>
    /// Stores the control pointer-to-pointer at offset zero, where GetControlFromCwj later reads
    /// it.
    /// </summary>
    internal static unsafe std.OpaqueBlock109Of8* ConstructCwjFromControl(std.OpaqueBlock109Of8* self, AcRibbonControl** value)
    {
        std.OpaqueBlock109Of8* target = self;
        *(long*)target = (long)((ulong)(nint)value);
        return self;
    }

    /// <summary>
    /// Frees _Ptr through delete and passes 48 as the size, as DeallocateCth does.
    /// </summary>
    internal static unsafe void DeallocateCtp(std.ControlAllocator* _Al, std.ControlElementPtr* _Ptr)
    {
        delete((void*)_Ptr, 48);
    }

    /// <summary>
    /// Takes an iterator range and does nothing with it. Neither iterator is read.
    /// </summary>
    internal static unsafe void NoOpCrtRange(std.ItemConstIteratorA* _First, std.ItemConstIteratorA* _Last)
    {
    }

    internal static unsafe std.ItemAllocatorBase* IdentityCtx(std.ItemAllocatorBase* _Arg) => _Arg;

    internal static unsafe void NoOpCruRange(std.PanelSourceConstIteratorA* _First, std.PanelSourceConstIteratorA* _Last)
    {
    }

    internal static unsafe std.PanelSourceAllocatorBase* IdentityCtz(std.PanelSourceAllocatorBase* _Arg) => _Arg;

    internal static unsafe void NoOpCrvRange(std.PanelConstIterator* _First, std.PanelConstIterator* _Last)
    {
    }

    internal static unsafe std.PanelAllocatorBase* IdentityCub(std.PanelAllocatorBase* _Arg) => _Arg;

    internal static unsafe void NoOpCrwRange(std.IterConstItemA* _First, std.IterConstItemA* _Last)
    {
    }

    internal static unsafe std.TabAllocatorBase* IdentityCud(std.TabAllocatorBase* _Arg) => _Arg;

    internal static unsafe void NoOpCrxRange(std.IterConstItemB* _First, std.IterConstItemB* _Last)
    {
    }

    internal static unsafe std.ControlAllocatorBase* IdentityCuf(std.ControlAllocatorBase* _Arg) => _Arg;

    /// <summary>
    /// Copies the pointer held at source into the slot at _Obj with a single 64-bit write. source
    /// keeps its value, so both slots end up holding the same pointer.
    /// </summary>
    internal static unsafe void AssignCthPtr(std.ItemElementPtr** _Obj, std.ItemElementPtr** source)
    {
        std.ItemElementPtr** target = _Obj;
        std.ItemElementPtr** origin = source;
        std.ItemElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    /// <summary>
    /// Copies a panel-source element pointer between slots the same way AssignCthPtr does.
    /// </summary>
    internal static unsafe void AssignCtjPtr(std.PanelSourceElementPtr** _Obj, std.PanelSourceElementPtr** source)
    {
        std.PanelSourceElementPtr** target = _Obj;
        std.PanelSourceElementPtr** origin = source;
        std.PanelSourceElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe void AssignCtlPtr(std.PanelElementPtr** _Obj, std.PanelElementPtr** source)
    {
        std.PanelElementPtr** target = _Obj;
        std.PanelElementPtr** origin = source;
        std.PanelElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe void AssignCtnPtr(std.TabElementPtr** _Obj, std.TabElementPtr** source)
    {
        std.TabElementPtr** target = _Obj;
        std.TabElementPtr** origin = source;
        std.TabElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    /// <summary>
    /// Copies a control element pointer between slots the same way AssignCthPtr does.
    /// </summary>
    internal static unsafe void AssignCtpPtr(std.ControlElementPtr** _Obj, std.ControlElementPtr** source)
    {
        std.ControlElementPtr** target = _Obj;
        std.ControlElementPtr** origin = source;
        std.ControlElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    /// <summary>
    /// Reads both the old and the new value before writing, then stores the new one and returns the
    /// old one. If both arguments name the same slot, the call returns that slot's value and leaves
    /// it unchanged.
    /// </summary>
    internal static unsafe std.ItemElementPtr* ExchangeCth(std.ItemElementPtr** _Val, std.ItemElementPtr** _New_val)
    {
        std.ItemElementPtr** target = _Val;
        std.ItemElementPtr** origin = _New_val;
        std.ItemElementPtr* oldValue = *target;
        std.ItemElementPtr* newValue = *origin;
        *target = newValue;
        return oldValue;
    }

    internal static unsafe std.ItemValueHolder* IdentityCslPtr(std.ItemValueHolder* _Val) => _Val;

    /// <summary>
    /// Performs the same read-both-then-write exchange as ExchangeCth, for panel-source element
    /// pointers.
    /// </summary>
    internal static unsafe std.PanelSourceElementPtr* ExchangeCtj(std.PanelSourceElementPtr** _Val, std.PanelSourceElementPtr** _New_val)
    {
        std.PanelSourceElementPtr** target = _Val;
        std.PanelSourceElementPtr** origin = _New_val;
        std.PanelSourceElementPtr* oldValue = *target;
        std.PanelSourceElementPtr* newValue = *origin;
        *target = newValue;
        return oldValue;
    }

    internal static unsafe std.PanelSourceValueHolder* IdentityCsnPtr(std.PanelSourceValueHolder* _Val) => _Val;

    internal static unsafe std.PanelElementPtr* ExchangeCtl(std.PanelElementPtr** _Val, std.PanelElementPtr** _New_val)
    {
        std.PanelElementPtr** target = _Val;
        std.PanelElementPtr** origin = _New_val;
        std.PanelElementPtr* oldValue = *target;
        std.PanelElementPtr* newValue = *origin;
        *target = newValue;
        return oldValue;
    }

    internal static unsafe std.PanelValueHolder* IdentityCspPtr(std.PanelValueHolder* _Val) => _Val;

    internal static unsafe std.TabElementPtr* ExchangeCtn(std.TabElementPtr** _Val, std.TabElementPtr** _New_val)
    {
        std.TabElementPtr** target = _Val;
        std.TabElementPtr** origin = _New_val;
        std.TabElementPtr* oldValue = *target;
        std.TabElementPtr* newValue = *origin;
        *target = newValue;
        return oldValue;
    }

    internal static unsafe std.TabValueHolder* IdentityCssPtr(std.TabValueHolder* _Val) => _Val;

    /// <summary>
    /// Performs the same exchange as ExchangeCth, for control element pointers.
    /// </summary>
    internal static unsafe std.ControlElementPtr* ExchangeCtp(std.ControlElementPtr** _Val, std.ControlElementPtr** _New_val)
    {
        std.ControlElementPtr** target = _Val;
        std.ControlElementPtr** origin = _New_val;
        std.ControlElementPtr* oldValue = *target;
        std.ControlElementPtr* newValue = *origin;
        *target = newValue;
        return oldValue;
    }

    internal static unsafe std.ControlValueHolder* IdentityCsvPtr(std.ControlValueHolder* _Val) => _Val;

    /// <summary>
    /// The body is empty, so the slot at _Obj keeps its current pointer.
    /// </summary>
    internal static unsafe void ResetCtpPtr(std.ControlElementPtr** _Obj)
    {
    }

    /// <summary>
    /// Works like ExchangeCtp, except that the new value comes from an untyped slot and is cast to
    /// the control element pointer type before it is stored.
    /// </summary>
    internal static unsafe std.ControlElementPtr* ExchangeCtpWithVoid(std.ControlElementPtr** _Val, void** _New_val)
    {
        std.ControlElementPtr** target = _Val;
        void** origin = _New_val;
        std.ControlElementPtr* oldValue = *target;
        std.ControlElementPtr* newValue = (std.ControlElementPtr*)(*origin);
        *target = newValue;
        return oldValue;
    }

    internal static unsafe void ResetCtnPtr(std.TabElementPtr** _Obj)
    {
    }

    /// <summary>
    /// Performs the same untyped-source exchange as ExchangeCtpWithVoid, for tab element pointers.
    /// </summary>
    internal static unsafe std.TabElementPtr* ExchangeCtnWithVoid(std.TabElementPtr** _Val, void** _New_val)
    {
        std.TabElementPtr** target = _Val;
        void** origin = _New_val;
        std.TabElementPtr* oldValue = *target;
        std.TabElementPtr* newValue = (std.TabElementPtr*)(*origin);
        *target = newValue;
        return oldValue;
    }

    internal static unsafe void ResetCtlPtr(std.PanelElementPtr** _Obj)
    {
    }

    internal static unsafe std.PanelElementPtr* ExchangeCtlWithVoid(std.PanelElementPtr** _Val, void** _New_val)
    {
        std.PanelElementPtr** target = _Val;
        void** origin = _New_val;
        std.PanelElementPtr* oldValue = *target;
        std.PanelElementPtr* newValue = (std.PanelElementPtr*)(*origin);
        *target = newValue;
        return oldValue;
    }

    internal static unsafe void ResetCtjPtr(std.PanelSourceElementPtr** _Obj)
    {
    }

    internal static unsafe std.PanelSourceElementPtr* ExchangeCtjWithVoid(std.PanelSourceElementPtr** _Val, void** _New_val)
    {
        std.PanelSourceElementPtr** target = _Val;
        void** origin = _New_val;
        std.PanelSourceElementPtr* oldValue = *target;
        std.PanelSourceElementPtr* newValue = (std.PanelSourceElementPtr*)(*origin);
        *target = newValue;
        return oldValue;
    }

    internal static unsafe void ResetCthPtr(std.ItemElementPtr** _Obj)
    {
    }

    /// <summary>
    /// Performs the same untyped-source exchange as ExchangeCtpWithVoid, for item element pointers.
    /// </summary>
    internal static unsafe std.ItemElementPtr* ExchangeCthWithVoid(std.ItemElementPtr** _Val, void** _New_val)
    {
        std.ItemElementPtr** target = _Val;
        void** origin = _New_val;
        std.ItemElementPtr* oldValue = *target;
        std.ItemElementPtr* newValue = (std.ItemElementPtr*)(*origin);
        *target = newValue;
        return oldValue;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the 64-bit value in the slot, frees it, and then writes zero so
    /// the slot reads as empty. The slot must hold a value written by a GCHandle allocation, such
    /// as the one AllocGCHandleForNull makes.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGCHandle(GCHandleHolder* self)
    {
        IntPtr value = new IntPtr((void*)(*(long*)self));
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    internal static unsafe std.ItemAllocator* IdentityCtw(std.ItemAllocator* self) => self;

    internal static unsafe std.PanelSourceAllocator* IdentityCty(std.PanelSourceAllocator* self) => self;

    internal static unsafe std.PanelAllocator* IdentityCua(std.PanelAllocator* self) => self;

    internal static unsafe std.TabAllocator* IdentityCuc(std.TabAllocator* self) => self;

    internal static unsafe std.ControlAllocator* IdentityCue(std.ControlAllocator* self) => self;

    internal static unsafe std.ControlElementPtr** IdentityCtpPtrPtr(std.ControlElementPtr** _Arg) => _Arg;

    internal static unsafe std.TabElementPtr** IdentityCtnPtrPtr(std.TabElementPtr** _Arg) => _Arg;

    internal static unsafe std.PanelElementPtr** IdentityCtlPtrPtr(std.PanelElementPtr** _Arg) => _Arg;

    internal static unsafe std.PanelSourceElementPtr** IdentityCtjPtrPtr(std.PanelSourceElementPtr** _Arg) => _Arg;

    internal static unsafe std.ItemElementPtr** IdentityCthPtrPtr(std.ItemElementPtr** _Arg) => _Arg;

    internal static unsafe std.ItemElementPtr** IdentityCthPtrPtrSecond(std.ItemElementPtr** _Arg) => _Arg;

    /// <summary>
    /// Stores _This_arg at offset zero, the same layout ConstructCwbFromItem uses, so
    /// GetItemFromCwb reads it back the same way.
    /// </summary>
    internal static unsafe std.OpaqueBlock110Of8* ConstructCwbFromItemThis(std.OpaqueBlock110Of8* self, AcRibbonItem** _This_arg)
    {
        std.OpaqueBlock110Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock110Of8* IdentityCwb(std.OpaqueBlock110Of8* _Arg) => _Arg;

    /// <summary>
    /// Performs the same single 64-bit pointer copy from source to _Obj as AssignCthPtr.
    /// </summary>
    internal static unsafe void AssignCthPtrSecond(std.ItemElementPtr** _Obj, std.ItemElementPtr** source)
    {
        std.ItemElementPtr** target = _Obj;
        std.ItemElementPtr** origin = source;
        std.ItemElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe std.ItemElementPtr** IdentityCthPtrThis(std.ItemElementPtr** _Arg) => _Arg;

    internal static unsafe std.PanelSourceElementPtr** IdentityCtjPtrThis(std.PanelSourceElementPtr** _Arg) => _Arg;

    /// <summary>
    /// Stores the panel-source pointer at offset zero, matching ConstructCwdFromSource.
    /// </summary>
    internal static unsafe std.OpaqueBlock112Of8* ConstructCwdFromSourceThis(std.OpaqueBlock112Of8* self, AcRibbonPanelSource** _This_arg)
    {
        std.OpaqueBlock112Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock112Of8* IdentityCwd(std.OpaqueBlock112Of8* _Arg) => _Arg;

    internal static unsafe void AssignCtjPtrSecond(std.PanelSourceElementPtr** _Obj, std.PanelSourceElementPtr** source)
    {
        std.PanelSourceElementPtr** target = _Obj;
        std.PanelSourceElementPtr** origin = source;
        std.PanelSourceElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe std.PanelSourceElementPtr** IdentityCtjPtrAlt(std.PanelSourceElementPtr** _Arg) => _Arg;

    internal static unsafe std.PanelElementPtr** IdentityCtlPtrAlt(std.PanelElementPtr** _Arg) => _Arg;

    /// <summary>
    /// Stores the panel pointer at offset zero, matching ConstructCwfFromPanel.
    /// </summary>
    internal static unsafe std.OpaqueBlock111Of8* ConstructCwfFromPanelThis(std.OpaqueBlock111Of8* self, AcRibbonPanel** _This_arg)
    {
        std.OpaqueBlock111Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock111Of8* IdentityCwf(std.OpaqueBlock111Of8* _Arg) => _Arg;

    internal static unsafe void AssignCtlPtrSecond(std.PanelElementPtr** _Obj, std.PanelElementPtr** source)
    {
        std.PanelElementPtr** target = _Obj;
        std.PanelElementPtr** origin = source;
        std.PanelElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe std.PanelElementPtr** IdentityCtlPtrThis(std.PanelElementPtr** _Arg) => _Arg;

    internal static unsafe std.TabElementPtr** IdentityCtnPtrAlt(std.TabElementPtr** _Arg) => _Arg;

    /// <summary>
    /// Stores the tab pointer at offset zero, matching ConstructCwhFromTab.
    /// </summary>
    internal static unsafe std.OpaqueBlock113Of8* ConstructCwhFromTabThis(std.OpaqueBlock113Of8* self, AcRibbonTab** _This_arg)
    {
        std.OpaqueBlock113Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock113Of8* IdentityCwh(std.OpaqueBlock113Of8* _Arg) => _Arg;

    internal static unsafe void AssignCtnPtrSecond(std.TabElementPtr** _Obj, std.TabElementPtr** source)
    {
        std.TabElementPtr** target = _Obj;
        std.TabElementPtr** origin = source;
        std.TabElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe std.TabElementPtr** IdentityCtnPtrThis(std.TabElementPtr** _Arg) => _Arg;

    internal static unsafe std.ControlElementPtr** IdentityCtpPtrAlt(std.ControlElementPtr** _Arg) => _Arg;

    /// <summary>
    /// Stores the control pointer at offset zero, matching ConstructCwjFromControl.
    /// </summary>
    internal static unsafe std.OpaqueBlock109Of8* ConstructCwjFromControlThis(std.OpaqueBlock109Of8* self, AcRibbonControl** _This_arg)
    {
        std.OpaqueBlock109Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock109Of8* IdentityCwj(std.OpaqueBlock109Of8* _Arg) => _Arg;

    /// <summary>
    /// Performs the same single 64-bit pointer copy as AssignCthPtr, for control element pointers.
    /// </summary>
    internal static unsafe void AssignCtpPtrSecond(std.ControlElementPtr** _Obj, std.ControlElementPtr** source)
    {
        std.ControlElementPtr** target = _Obj;
        std.ControlElementPtr** origin = source;
        std.ControlElementPtr* value = *origin;
        *(long*)target = (long)((ulong)(nint)value);
    }

    internal static unsafe std.ControlElementPtr** IdentityCtpPtrThis(std.ControlElementPtr** _Arg) => _Arg;

    internal static unsafe std.ItemElementPtr** IdentityCthPtrVal(std.ItemElementPtr** _Val) => _Val;

    internal static unsafe std.PanelSourceElementPtr** IdentityCtjPtrVal(std.PanelSourceElementPtr** _Val) => _Val;

    internal static unsafe std.PanelElementPtr** IdentityCtlPtrVal(std.PanelElementPtr** _Val) => _Val;

    internal static unsafe std.TabElementPtr** IdentityCtnPtrVal(std.TabElementPtr** _Val) => _Val;

    internal static unsafe std.ControlElementPtr** IdentityCtpPtrVal(std.ControlElementPtr** _Val) => _Val;

    internal static unsafe pb.__l2.PlaceholderRef* IdentityPbCsiVal(pb.__l2.PlaceholderRef* _Val) => _Val;

    internal static unsafe AcRibbonUtils.TriggerCondition* IdentityTriggerCondition(AcRibbonUtils.TriggerCondition* _Arg) => _Arg;

    /// <summary>
    /// Dereferences _Arg, so EvaluateRibbonTabTriggerRule receives a copy of the condition and not
    /// the pointer. _Arg must therefore point to a valid condition, and the rule cannot change the
    /// caller's condition.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TestTriggerCondition(pb.__l2.PlaceholderRef* _Obj, AcRibbonUtils.TriggerCondition* _Arg1) => EvaluateRibbonTabTriggerRule(_Obj, *_Arg1);

    internal static unsafe pb.__l2.PlaceholderRef* IdentityPbCsiThis(pb.__l2.PlaceholderRef* _Arg) => _Arg;

    internal static unsafe std.TriggerConditionHolder* IdentityCug(std.TriggerConditionHolder* self) => self;

    /// <summary>
    /// Copies 8 bytes from other into self and returns self so calls can be chained. Because the
    /// value is read before it is written, passing the same pointer for both arguments is harmless.
    /// </summary>
    [SpecialName]
    internal static unsafe pb.__l2.PlaceholderRef* CopyPbCsi(pb.__l2.PlaceholderRef* self, pb.__l2.PlaceholderRef* other)
    {
        pb.__l2.PlaceholderRef* target = self;
        pb.__l2.PlaceholderRef* origin = other;
        long value = *(long*)origin;
        *(long*)target = value;
        return self;
    }

    /// <summary>
    /// The tag parameter only selects this overload and is never read. Only _This_arg is stored, at
    /// offset zero.
    /// </summary>
    internal static unsafe std.OpaqueBlock110Of8* ConstructCwbExact(std.OpaqueBlock110Of8* self, std._Exact_args_t tag, AcRibbonItem** _This_arg)
    {
        std.OpaqueBlock110Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock112Of8* ConstructCwdExact(std.OpaqueBlock112Of8* self, std._Exact_args_t tag, AcRibbonPanelSource** _This_arg)
    {
        std.OpaqueBlock112Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    /// <summary>
    /// The tag is ignored here as well, and the panel pointer is stored at offset zero.
    /// </summary>
    internal static unsafe std.OpaqueBlock111Of8* ConstructCwfExact(std.OpaqueBlock111Of8* self, std._Exact_args_t tag, AcRibbonPanel** _This_arg)
    {
        std.OpaqueBlock111Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock113Of8* ConstructCwhExact(std.OpaqueBlock113Of8* self, std._Exact_args_t tag, AcRibbonTab** _This_arg)
    {
        std.OpaqueBlock113Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe std.OpaqueBlock109Of8* ConstructCwjExact(std.OpaqueBlock109Of8* self, std._Exact_args_t tag, AcRibbonControl** _This_arg)
    {
        std.OpaqueBlock109Of8* target = self;
        *(long*)target = (long)((ulong)(nint)_This_arg);
        return self;
    }

    internal static unsafe pb.__l2.PlaceholderRef* IdentityPbCsiAlt(pb.__l2.PlaceholderRef* _Arg) => _Arg;

    /// <summary>
    /// Stores _Arg in the first 8 bytes of the tuple and returns self.
    /// </summary>
    internal static unsafe std.ItemPtrTuple* ConstructCwlFromItem(std.ItemPtrTuple* self, AcRibbonItem** _Arg)
    {
        std.ItemPtrTuple* target = self;
        *(long*)target = (long)((ulong)(nint)_Arg);
        return self;
    }

    /// <summary>
    /// Reads back the pointer that ConstructCwbFromItem, ConstructCwbFromItemThis or
    /// ConstructCwbExact stored at the start of the block.
    /// </summary>
    internal static unsafe AcRibbonItem** GetItemFromCwb(std.OpaqueBlock110Of8* _Tuple) => *(AcRibbonItem***)_Tuple;

    internal static unsafe std.PanelSourcePtrTuple* ConstructCwmFromSource(std.PanelSourcePtrTuple* self, AcRibbonPanelSource** _Arg)
    {
        std.PanelSourcePtrTuple* target = self;
        *(long*)target = (long)((ulong)(nint)_Arg);
        return self;
    }

    /// <summary>
    /// Reads back the panel-source pointer that the ConstructCwd helpers stored at offset zero.
    /// </summary>
    internal static unsafe AcRibbonPanelSource** GetSourceFromCwd(std.OpaqueBlock112Of8* _Tuple) => *(AcRibbonPanelSource***)_Tuple;

    internal static unsafe std.PanelPtrTuple* ConstructCwnFromPanel(std.PanelPtrTuple* self, AcRibbonPanel** _Arg)
    {
        std.PanelPtrTuple* target = self;
        *(long*)target = (long)((ulong)(nint)_Arg);
        return self;
    }

    /// <summary>
    /// Reads back the panel pointer that the ConstructCwf helpers stored at offset zero.
    /// </summary>
    internal static unsafe AcRibbonPanel** GetPanelFromCwf(std.OpaqueBlock111Of8* _Tuple) => *(AcRibbonPanel***)_Tuple;

    internal static unsafe std.TabPtrTuple* ConstructCwoFromTab(std.TabPtrTuple* self, AcRibbonTab** _Arg)
    {
        std.TabPtrTuple* target = self;
        *(long*)target = (long)((ulong)(nint)_Arg);
        return self;
    }

    internal static unsafe AcRibbonTab** GetTabFromCwh(std.OpaqueBlock113Of8* _Tuple) => *(AcRibbonTab***)_Tuple;

    internal static unsafe std.ControlPtrTuple* ConstructCwpFromControl(std.ControlPtrTuple* self, AcRibbonControl** _Arg)
    {
        std.ControlPtrTuple* target = self;
        *(long*)target = (long)((ulong)(nint)_Arg);
        return self;
    }

    /// <summary>
    /// Reads back the control pointer that the ConstructCwj helpers stored at offset zero.
    /// </summary>
    internal static unsafe AcRibbonControl** GetControlFromCwj(std.OpaqueBlock109Of8* _Tuple) => *(AcRibbonControl***)_Tuple;

    /// <summary>
    /// GCHandle.Alloc(null) creates a live handle whose Target is null. Its value is stored as 64
    /// bits in the slot and must later be released with FreeGCHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GCHandleHolder* AllocGCHandleForNull(GCHandleHolder* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handle;
        return self;
    }

    internal static unsafe std.OpaqueBlock110Of8* IdentityCwbPtr(std.OpaqueBlock110Of8* _Arg) => _Arg;

    internal static unsafe std.OpaqueBlock112Of8* IdentityCwdPtr(std.OpaqueBlock112Of8* _Arg) => _Arg;

    internal static unsafe std.OpaqueBlock111Of8* IdentityCwfPtr(std.OpaqueBlock111Of8* _Arg) => _Arg;

    internal static unsafe std.OpaqueBlock113Of8* IdentityCwhPtr(std.OpaqueBlock113Of8* _Arg) => _Arg;

    internal static unsafe std.OpaqueBlock109Of8* IdentityCwjPtr(std.OpaqueBlock109Of8* _Arg) => _Arg;

    /// <summary>
    /// Ignores size and the placement tag and returns _Where, so the object is built in storage the
    /// caller already owns and no new memory is allocated.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, f.__clr_placement_new_t placement) => _Where;

    internal static unsafe sbyte* IdentitySbytePtr(sbyte* _Arg) => _Arg;

    /// <summary>
    /// Swaps the two bytes through a temporary. If both pointers are the same, the byte ends up
    /// with its original value.
    /// </summary>
    internal static unsafe void SwapSbyte(sbyte* _Left, sbyte* _Right)
    {
        sbyte* left = _Left;
        sbyte* right = _Right;
        sbyte temp = *left;
        *left = *right;
        *right = temp;
    }

    /// <summary>
    /// Searches the menu tree depth-first and returns the first ToolStripMenuItem whose Tag matches
    /// id, or null if no item matches. An empty collection returns null at once.
    /// </summary>
    internal static ToolStripMenuItem FindMenuItem(ToolStripItemCollection items, uint id)
    {
        IEnumerator enumerator = items.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                ToolStripItem toolStripItem = (ToolStripItem)enumerator.Current;
                // Separators and other items that are not ToolStripMenuItem fail this test and are
                // skipped, so nothing beneath them is searched.
                if (toolStripItem is ToolStripMenuItem toolStripMenuItem)
                {
                    // Any non-null Tag must be a boxed int, or the unboxing cast throws. id is
                    // converted to int, so for example 4294967295 compares equal to a Tag of -1.
                    if (toolStripMenuItem.Tag != null && (int)toolStripMenuItem.Tag == (int)id)
                    {
                        return toolStripMenuItem;
                    }
                    // A parent is checked before its children, and a match inside one branch is
                    // returned before any later sibling is looked at.
                    if (toolStripMenuItem.DropDownItems.Count > 0)
                    {
                        ToolStripMenuItem found = FindMenuItem(toolStripMenuItem.DropDownItems, id);
                        if (found != null)
                        {
                            return found;
                        }
                    }
                }
            }
        }
        finally
        {
            // Runs on every exit path, including the early returns, so the enumerator is disposed
            // whenever it implements IDisposable.
            IDisposable disposable = enumerator as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the handle from the slot and casts its Target to TrayItem. The slot must hold a
    /// handle from AllocTrayItemHandle that has not yet been freed.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe TrayItem GetTrayItemFromHandle(TrayItemHandle* self)
    {
        IntPtr value = new IntPtr((void*)(*(long*)self));
        GCHandle handle = (GCHandle)value;
        return (TrayItem)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTrayItemHandle(TrayItemHandle* self)
    {
        // Frees the handle that AllocTrayItemHandle created and then zeroes the slot, after which
        // the TrayItem is no longer held through this slot.
        IntPtr value = new IntPtr((void*)(*(long*)self));
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a handle that keeps t reachable until FreeTrayItemHandle frees it, and stores the
    /// handle as a 64-bit value in the slot.
    /// </summary>
    internal static unsafe TrayItemHandle* AllocTrayItemHandle(TrayItemHandle* self, TrayItem t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)handle;
        return self;
    }

    /// <summary>
    /// Always runs DestructBubbleControl, then calls delete with size 8 only when bit 0 of flags is
    /// set. Flags of 1 or 3 destroy and delete, while 0 or 2 only destroy. self is returned in
    /// every case.
    /// </summary>
    internal static unsafe void* DisposeBubbleControl(AcTrayItemBubbleWindowControl* self, uint flags)
    {
        DestructBubbleControl(self);
        if ((flags & 1u) != 0)
        {
            delete(self, 8);
        }
        return self;
    }
}
