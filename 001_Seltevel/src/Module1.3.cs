/*
 * Connects native records to managed objects and native containers. A NativeHandle or
 * NativeManagerHandle keeps the integer value of a GCHandle in its first 8 bytes. The Store/Alloc,
 * Read, Copy and Free helpers create, resolve, duplicate and release that handle, so every
 * allocated handle needs exactly one matching free. Selection keyword and unknown-input strings go
 * to whichever options object PromptSelectionOptions.stObj holds. The other helpers size and
 * allocate arrays of 24-byte elements and lists of 40-byte nodes, tear down fixed-size records
 * according to a flag, and compare, read and advance list and map iterators, each treated as one
 * 64-bit address. The many forwarding and cast helpers return their argument unchanged, so one
 * address can be seen through several record types.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Seltevel.EditorInput;

internal partial class Module1
{
    /// <summary>
    /// Reads the GCHandle value from the first 8 bytes of the record and returns its target as the
    /// point-monitor delegate. A slot zeroed by FreeGcHandle fails at the GCHandle conversion with
    /// InvalidOperationException. A target of another type fails the cast.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Seltevel.EditorInput.PointMonitorEventHandler ReadMonitorHandle(NativeHandle* self)
    {
        nint pointer = new IntPtr(*(long*)(self));
        GCHandle handle = (GCHandle)pointer;
        return (Seltevel.EditorInput.PointMonitorEventHandler)handle.Target;
    }

    /// <summary>
    /// Same steps and result as ReadMonitorHandle. It neither frees nor retargets the handle, so it
    /// can be called any number of times while the slot holds a live handle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Seltevel.EditorInput.PointMonitorEventHandler PeekMonitorHandle(NativeHandle* self)
    {
        nint pointer = new IntPtr(*(long*)(self));
        GCHandle handle = (GCHandle)pointer;
        return (Seltevel.EditorInput.PointMonitorEventHandler)handle.Target;
    }

    /// <summary>
    /// Frees the GCHandle so the record no longer keeps its target alive, then zeroes the slot.
    /// After that, a second free or a read fails at the GCHandle conversion instead of acting on a
    /// handle value that is no longer valid.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGcHandle(NativeHandle* self)
    {
        nint pointer = new IntPtr(*(long*)(self));
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a new normal GCHandle for t and writes its value into the slot without looking at
    /// what was there. A handle already in the slot is overwritten, not freed, so pass an empty or
    /// freed slot. A null t still gets a handle, and its target is null.
    /// </summary>
    internal unsafe static NativeHandle* StoreMonitorHandle(NativeHandle* self, Seltevel.EditorInput.PointMonitorEventHandler t)
    {
        IntPtr allocated = (IntPtr)GCHandle.Alloc(t);
        *(long*)(self) = (long)((void*)allocated);
        return self;
    }

    /// <summary>
    /// Views the vector record as a range base and lets InitElementRange fill it from pointer and
    /// element. InitFromIterators below does the same for an element range, so both kinds of record
    /// are set up by one routine.
    /// </summary>
    internal unsafe static std.VectorBase* InitFromRange(std.VectorBase* self, std.ElementPointer* pointer, std.ElementRef* element)
    {
        InitElementRange((std.ElementRangeBase*)(nint)self, pointer, element);
        return self;
    }

    internal unsafe static std.ElementRange* InitFromIterators(std.ElementRange* self, std.ElementPointer* pointer, std.ElementRef* element)
    {
        InitElementRange((std.ElementRangeBase*)(nint)self, pointer, element);
        return self;
    }

    /// <summary>
    /// Only reinterprets the address. The allocator base and the element allocator are the same
    /// bytes.
    /// </summary>
    internal unsafe static std.ElementAllocator* CastToAllocatorBase(std.AllocatorBase* self)
    {
        return (std.ElementAllocator*)(nint)self;
    }

    internal unsafe static std.ElementPointer* AllocateElements24(std.ElementAllocator* self, ulong _Count)
    {
        // Counts above this limit go to ThrowLengthError before the multiplication. At the limit
        // itself the product is 18446744073709551600, just under the ulong maximum, so _Count * 24
        // cannot wrap.
        if (_Count > 768614336404564650uL)
        {
            ThrowLengthError();
        }

        // Example: 100 elements give 2400 bytes and take the @new branch. 200 elements give 4800
        // bytes and go to AllocateLargeBlock.
        ulong byteCount = _Count * 24;
        void* memory;
        // A zero count allocates nothing and hands back null, so callers must accept a null array
        // for an empty range.
        if (byteCount == 0L)
        {
            memory = null;
        }
        else if (byteCount >= 4096)
        {
            // Blocks of 4096 bytes or more take this path. Example: 171 elements give 4104 bytes.
            memory = AllocateLargeBlock(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }

        return (std.ElementPointer*)memory;
    }

    internal unsafe static std.ElementRef* ForwardElementRef(std.ElementRef* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeHandle* ForwardHandle(NativeHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The zero-then-args tag only selects this overload and is not read. The allocator base
    /// address is constructed in place as an element ref.
    /// </summary>
    internal unsafe static std.AllocatorBase* ConstructZeroed(std.AllocatorBase* self, std._Zero_then_variadic_args_t tag)
    {
        ConstructElementRef((std.ElementRef*)(nint)self);
        return self;
    }

    /// <summary>
    /// Copies the 8-byte address only. Source and target then point at the same elements, and
    /// ownership is not transferred, so only one of them may release the block.
    /// </summary>
    internal unsafe static void AssignElementPointer(std.ElementPointer** _Obj, std.ElementPointer** source)
    {
        *(long*)_Obj = *(long*)(source);
    }

    internal unsafe static std.ElementRef* ForwardElementRefConst(std.ElementRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same limit and the same 24-byte factor as AllocateElements24, so a computed size always
    /// matches what that method would allocate. Example: 3 elements give 72 bytes.
    /// </summary>
    internal static ulong ComputeByteSize24(ulong _Count)
    {
        if (_Count > 768614336404564650uL)
        {
            ThrowLengthError();
        }

        return _Count * 24;
    }

    internal unsafe static std.ElementAllocator* AsAllocatorRef(std.ElementAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the same limit the two guards use, whatever allocator is passed. The reported
    /// maximum count therefore always matches what AllocateElements24 accepts.
    /// </summary>
    internal unsafe static ulong MaxElementCount24(std.ElementAllocator* allocator)
    {
        return 768614336404564650uL;
    }

    internal unsafe static std.ElementAllocator* CastToAllocator(std.AllocatorBase* self)
    {
        return (std.ElementAllocator*)(nint)self;
    }

    internal unsafe static NativeHandle* ForwardHandleConst(NativeHandle* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees only the GCHandle held in the slot. The allocator is ignored, and the slot's own
    /// memory stays with the array that contains it.
    /// </summary>
    internal unsafe static void DestroyHandle(std.ElementAllocator* allocator, NativeHandle* _Ptr)
    {
        FreeGcHandle(_Ptr);
    }

    internal unsafe static NativeHandle* ForwardHandleRef(NativeHandle* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ElementPointer** ForwardElementPointerRef(std.ElementPointer** _Val)
    {
        return _Val;
    }

    internal unsafe static std.ElementPointer** ForwardElementPointerArg(std.ElementPointer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A raw element pointer owns nothing, so destroying the slot has nothing to release.
    /// </summary>
    internal unsafe static void DestroyElementPointerSlot(std.ElementPointer** _Obj)
    {
    }

    /// <summary>
    /// Same 8-byte copy as AssignElementPointer, with the same shared-ownership rule.
    /// </summary>
    internal unsafe static void CopyElementPointerSlot(std.ElementPointer** _Obj, std.ElementPointer** source)
    {
        *(long*)_Obj = *(long*)(source);
    }

    /// <summary>
    /// Always frees the GCHandle first. Only when bit 0 of flags is set is the 8-byte record itself
    /// passed to delete as well. The returned pointer must not be dereferenced after a delete.
    /// </summary>
    internal unsafe static void* DeleteHandle(NativeHandle* self, uint flags)
    {
        FreeGcHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8uL);
        }

        return self;
    }

    /// <summary>
    /// Fills the uninitialised slot _Ptr from source through CopyMonitorHandle, so the new slot
    /// gets a handle of its own and is not an alias of the source handle.
    /// </summary>
    internal unsafe static void ConstructHandleAt(std.ElementAllocator* allocator, NativeHandle* _Ptr, NativeHandle* source)
    {
        CopyMonitorHandle(_Ptr, source);
    }

    internal unsafe static std.ElementPointer** ForwardElementPointerAlt(std.ElementPointer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Resolves the other slot's handle and allocates a second GCHandle on the same target. Both
    /// slots then keep the delegate alive on their own, and each one needs its own FreeGcHandle.
    /// Freeing one leaves the other valid.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeHandle* CopyMonitorHandle(NativeHandle* self, NativeHandle* other)
    {
        nint pointer = new IntPtr(*(long*)(other));
        nint allocated;
        GCHandle handle = (GCHandle)pointer;
        allocated = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)self = (long)((void*)allocated);
        return self;
    }

    /// <summary>
    /// Does nothing. Neither the iterator nor container is read or changed.
    /// </summary>
    internal unsafe static void ReleaseIteratorBase(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// Placement delete never frees: the memory at place was supplied by the caller of
    /// PlacementNew, who still owns it. The same holds for every overload that differs only in tag
    /// type.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, TranslationUnit01.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged and ignores size. The caller must supply storage large enough for
    /// the object built there. The tag type only picks the overload.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit01.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit02.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit02.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit03.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit03.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit04.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit04.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit05.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit05.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit06.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit06.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the string manager from AfxGetStringManager as it is, adding no check of its own.
    /// </summary>
    internal unsafe static ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit07.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit07.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit08.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit08.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit09.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit09.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit10.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit10.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit11.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit11.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit12.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit12.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Sends the keyword text to the options object held in the static
    /// PromptSelectionOptions.stObj. Only the object stored there when the native side calls
    /// receives the string, and the resbuf it returns goes back to the native caller unchanged.
    /// </summary>
    internal unsafe static resbuf* FireSelectionKeyword(char* str)
    {
        return PromptSelectionOptions.stObj.FireSelectionTextKeyword(str);
    }

    /// <summary>
    /// Same route as FireSelectionKeyword, but for input that matched no keyword. It ends in
    /// FireSelectionTextUnknownInput on the same static object.
    /// </summary>
    internal unsafe static resbuf* FireUnknownSelectionInput(char* str)
    {
        return PromptSelectionOptions.stObj.FireSelectionTextUnknownInput(str);
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit13.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit13.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit14.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit14.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Tears the path down through its base-type destructor. It frees no memory; the caller still
    /// owns the bytes.
    /// </summary>
    internal unsafe static void DisposeFullSubentPath(OdDbFullSubentPath* self)
    {
        DestructBaseFullSubentPath((OdDbBaseFullSubentPath*)self);
    }

    /// <summary>
    /// Only the OdError base destructor runs, and the record's memory stays with the caller.
    /// </summary>
    internal unsafe static void DisposeInvalidIndexError(OdError_InvalidIndex* self)
    {
        DestructOdError((OdError*)self);
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit15.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit15.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit16.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit16.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit17.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit17.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Copies the reference into a local, disposes it only when it is not null, and always clears
    /// the caller's variable. Repeated calls, and a null on entry, just leave the reference null.
    /// </summary>
    internal unsafe static void DisposeDelayMarshalled(ref SelectionSetDelayMarshalled p)
    {
        SelectionSetDelayMarshalled selectionSetDelayMarshalled = p;
        if (selectionSetDelayMarshalled != null)
        {
            ((IDisposable)selectionSetDelayMarshalled).Dispose();
        }

        // Clearing the ref argument stops the caller from reusing or disposing the object a second
        // time.
        p = null;
    }

    /// <summary>
    /// Hands the buffer to SetMemory with value 0 and length 8, the same 8-byte width every slot in
    /// this class uses.
    /// </summary>
    internal unsafe static void ResetBuffer(NativeBuffer* self)
    {
        SetMemory(self, 0, 8);
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit18.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit18.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Lets callers read the selection-set name as raw 64-bit words. Nothing is copied.
    /// </summary>
    internal unsafe static long* AsLongPointer(SSetName* self)
    {
        return (long*)self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit19.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit19.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit20.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit20.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit21.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit21.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit22.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit22.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Runs the record's destructor, then deletes its 16 bytes only when bit 0 of flags is set.
    /// With the bit clear the memory stays with the caller. DestroyRecordB through DestroyRecordF
    /// below follow the same rule, each with its own destructor.
    /// </summary>
    internal unsafe static void* DestroyRecordSmall(NativeConstraint3dHandle* self, uint flags)
    {
        DestructConstraint3dHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }

        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit23.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit23.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* DestroyRecordB(NativeConstraintsGroup3dHandle* self, uint flags)
    {
        DestructConstraintsGroup3dHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }

        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit24.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit24.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* DestroyRecordC(NativeDesignTableHandle* self, uint flags)
    {
        DestructDesignTableHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }

        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit25.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit25.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* DestroyRecordD(NativeDesignTableConfigurationHandle* self, uint flags)
    {
        DestructDesignTableConfigurationHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }

        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit26.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit26.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* DestroyRecordE(NativeDesignTableConfigurationEntryHandle* self, uint flags)
    {
        DestructDesignTableConfigurationEntryHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }

        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit27.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit27.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* DestroyRecordF(NativeParameterHandle* self, uint flags)
    {
        DestructParameterHandle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }

        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit28.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit28.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit29.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit29.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit30.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit30.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Unlike the monitor version, this retargets the GCHandle already stored in the slot and
    /// allocates nothing. AllocManagerHandle must have filled the slot first; a zero slot fails at
    /// the conversion with InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static NativeManagerHandle* StoreManagerHandle(NativeManagerHandle* self, Seltevel.GraphicsSystem.Manager t)
    {
        nint pointer = new IntPtr(*(long*)(self));
        GCHandle handle = (GCHandle)pointer;
        // Only the target changes, so the handle value in the record stays the same and the native
        // side keeps working with it.
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Frees the manager's GCHandle and zeroes the slot, so a later read or retarget fails at the
    /// conversion and cannot reach a freed handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeManagerHandle(NativeManagerHandle* self)
    {
        nint pointer = new IntPtr(*(long*)(self));
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the manager that the slot's handle points to. It fails if the slot was freed or
    /// never allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Seltevel.GraphicsSystem.Manager ReadManagerHandle(NativeManagerHandle* self)
    {
        nint pointer = new IntPtr(*(long*)(self));
        GCHandle handle = (GCHandle)pointer;
        return (Seltevel.GraphicsSystem.Manager)handle.Target;
    }

    /// <summary>
    /// Creates the handle that StoreManagerHandle and ReadManagerHandle later use. It overwrites
    /// the slot without freeing an earlier handle, so call it once per slot before any store.
    /// </summary>
    internal unsafe static NativeManagerHandle* AllocManagerHandle(NativeManagerHandle* self, Seltevel.GraphicsSystem.Manager t)
    {
        IntPtr allocated = (IntPtr)GCHandle.Alloc(t);
        *(long*)(self) = (long)((void*)allocated);
        return self;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit31.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit31.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Rebuilds the descriptor in place by running the AcGsKernelDescriptor base constructor on the
    /// same address.
    /// </summary>
    internal unsafe static KernelDescriptorImp* ResetKernelDescriptor(KernelDescriptorImp* self)
    {
        ConstructKernelDescriptorBase((AcGsKernelDescriptor*)self);
        return self;
    }

    /// <summary>
    /// Destroys the base part and releases the 24-byte record only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyKernelDescriptor(KernelDescriptorImp* self, uint flags)
    {
        DestructKernelDescriptorBase((AcGsKernelDescriptor*)self);
        if ((flags & 1) != 0)
        {
            delete(self, 24uL);
        }

        return self;
    }

    /// <summary>
    /// Runs the same base destructor as DestroyKernelDescriptor but never frees the 24 bytes, for
    /// descriptors whose storage is owned elsewhere.
    /// </summary>
    internal unsafe static void FinalizeKernelDescriptor(KernelDescriptorImp* self)
    {
        DestructKernelDescriptorBase((AcGsKernelDescriptor*)self);
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit32.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit32.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit33.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit33.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The first 8 bytes of the record hold the address of the character data, and it is returned
    /// without a null check.
    /// </summary>
    internal unsafe static byte* GetStringData(std.StringData* self)
    {
        return (byte*)(*(long*)(self));
    }

    /// <summary>
    /// Skips the free when the stored address is zero, so an empty or already cleared string is
    /// harmless. The stored address itself is not reset.
    /// </summary>
    internal unsafe static void FreeStringBuffer(std.StringData* self)
    {
        ulong address = (ulong)(*(long*)(self));
        if (address != 0)
        {
            FreeMemory(address);
        }
    }

    internal unsafe static std.StringBuffer* AsStringPointer(std.StringPointer* self)
    {
        return (std.StringBuffer*)(nint)self;
    }

    /// <summary>
    /// Stores _Ptr as the data address without freeing the old one. Release the previous buffer
    /// first or it stays allocated.
    /// </summary>
    internal unsafe static std.StringData* SetStringData(std.StringData* self, byte* _Ptr)
    {
        *(long*)(self) = (long)_Ptr;
        return self;
    }

    /// <summary>
    /// Unlike FreeStringBuffer, there is no zero check here. _Ptr goes to FreeMemory as given.
    /// </summary>
    internal unsafe static void ReleaseStringBuffer(std.StringBuffer* self, byte* _Ptr)
    {
        FreeMemory(_Ptr);
    }

    /// <summary>
    /// The tag only picks this overload. The 8-byte address at source is copied in, and both places
    /// then refer to the same bytes.
    /// </summary>
    internal unsafe static std.StringPointer* ConstructStringFromPointer(std.StringPointer* self, std._Zero_then_variadic_args_t tag, byte** source)
    {
        *(long*)(self) = *(long*)(source);
        return self;
    }

    internal unsafe static byte** ForwardBytePointer(byte** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void delete(void* pointer, void* place, TranslationUnit34.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, TranslationUnit34.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Destroys the material part of the assets record, then releases its 24 bytes only when bit 0
    /// of flags is set.
    /// </summary>
    internal unsafe static void* DestroyBimAssets(BimAssetsImp* self, uint flags)
    {
        DestructBimMaterial((BimMaterialImp*)self);
        if ((flags & 1) != 0)
        {
            delete(self, 24uL);
        }

        return self;
    }

    /// <summary>
    /// Runs the same material destructor as DestroyBimAssets but leaves the memory to its owner.
    /// </summary>
    internal unsafe static void FinalizeBimAssets(BimAssetsImp* self)
    {
        DestructBimMaterial((BimMaterialImp*)self);
    }

    /// <summary>
    /// Treats the storage block as a list head and resets it through ResetListIterator, which ends
    /// in TidyList.
    /// </summary>
    internal unsafe static void ResetStorageBase(std.OpaqueBlock030Of16* self)
    {
        ResetListIterator((std.ListHead*)(nint)self);
    }

    /// <summary>
    /// Iterators are equal only when they hold the same node address; this returns the negation of
    /// that comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualListIterator(std.ListIterator* self, std.ListIterator* _Right)
    {
        return (byte)((byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// The double sits 32 bytes into a node. With the 40-byte nodes from AllocateListNodes40 it
    /// fills the last 8 bytes: a node at address A keeps its value from A+32 to A+40.
    /// </summary>
    internal unsafe static double* GetIteratorValuePtr(std.ListIterator* self)
    {
        return (double*)(*(long*)(self) + 32L);
    }

    /// <summary>
    /// Copies the head's first word into target, so the iterator starts at whatever node address
    /// the head stores.
    /// </summary>
    internal unsafe static std.ListIterator* CopyIteratorPosition(std.ListHead* self, std.ListIterator* target)
    {
        *(long*)(target) = *(long*)(self);
        return target;
    }

    /// <summary>
    /// Passes the same address as both list and allocator to TidyList, since the head carries both
    /// views.
    /// </summary>
    internal unsafe static void ResetListIterator(std.ListHead* self)
    {
        TidyList((std.ListNode*)(nint)self, (std.NodeAllocator*)(nint)self);
    }

    /// <summary>
    /// Returns the stored material pointer as it is, which may be null.
    /// </summary>
    internal unsafe static CyvivikBimMaterial* GetBimMaterial(std.MaterialRef* self)
    {
        return (CyvivikBimMaterial*)(*(long*)(self));
    }

    /// <summary>
    /// Only the node address is kept. list is ignored, so the iterator cannot tell which list it
    /// belongs to.
    /// </summary>
    internal unsafe static std.ListIterator* InitListIterator(std.ListIterator* self, std.NodePointer* node, std.ListNode* list)
    {
        *(long*)(self) = (long)node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualListIterator(std.ListIterator* self, std.ListIterator* _Right)
    {
        return (byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reinterprets the iterator as a node link and releases it through ReleaseNodeLink.
    /// </summary>
    internal unsafe static std.ListIterator* ReleaseIteratorLink(std.ListIterator* self)
    {
        ReleaseNodeLink((std.NodeLink*)(nint)self);
        return self;
    }

    internal unsafe static std.NodeLink* InitNodeLink(std.NodeLink* self, std.NodePointer* _Pnode, std.ListNode* _Plist)
    {
        *(long*)(self) = (long)_Pnode;
        return self;
    }

    internal unsafe static std.ListNode* CastToListHead(std.ListHead* self)
    {
        return (std.ListNode*)(nint)self;
    }

    internal unsafe static std.ListNode* CastToListHeadAlt(std.ListHead* self)
    {
        return (std.ListNode*)(nint)self;
    }

    internal unsafe static std.NodeAllocator* CastToListBase(std.ListHead* self)
    {
        return (std.NodeAllocator*)(nint)self;
    }

    internal unsafe static std.NodeAllocator* CastToListBaseFromZ(std.ListStorage* self)
    {
        return (std.NodeAllocator*)(nint)self;
    }

    /// <summary>
    /// Stores the node from BuyListHead as the list's first word, overwriting any earlier head
    /// without releasing it. Call it only on a fresh list.
    /// </summary>
    internal unsafe static void SetListSentinel(std.ListHead* self)
    {
        *(long*)(self) = (long)BuyListHead((std.NodeAllocator*)(nint)self);
    }

    internal unsafe static std.ListNode* ForwardListNode(std.ListNode* _Val)
    {
        return _Val;
    }

    internal unsafe static std.ListNode* ForwardListNodeAlt(std.ListNode* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Keeps the material pointer in the holder's first 8 bytes. It takes no ownership and makes no
    /// copy.
    /// </summary>
    internal unsafe static std.MaterialRefHolder* InitMaterialRef(std.MaterialRefHolder* self, CyvivikBimMaterial* _Ptr_)
    {
        *(long*)(self) = (long)_Ptr_;
        return self;
    }

    internal unsafe static std.NodePointer* AllocateListNodes40(std.NodeAllocator* self, ulong _Count)
    {
        if (_Count > 461168601842738790uL)
        {
            ThrowLengthError();
        }

        ulong byteCount = _Count * 40;
        void* memory;
        if (byteCount == 0L)
        {
            memory = null;
        }
        else if (byteCount >= 4096)
        {
            memory = AllocateLargeBlock(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }

        return (std.NodePointer*)memory;
    }

    /// <summary>
    /// Copies the block by treating both ends as material refs and passing them to CopyMaterialRef.
    /// </summary>
    internal unsafe static void CopyRangeAssign(std.OpaqueBlock042Of16* self, std.OpaqueBlock042Of16* _Other)
    {
        CopyMaterialRef((std.MaterialRef*)(nint)self, (std.MaterialRef*)(nint)_Other);
    }

    /// <summary>
    /// Destroying this range needs no action, so the body is empty.
    /// </summary>
    internal unsafe static void NoOpDestroyRange(std.MaterialRange* self)
    {
    }

    /// <summary>
    /// Releases one node with a fixed size of 40 bytes; _Al is not used. FreeListNodesAlt does the
    /// same.
    /// </summary>
    internal unsafe static void FreeListNodes40(std.NodeAllocator* _Al, std.NodePointer* _Ptr)
    {
        delete(_Ptr, 40uL);
    }

    internal unsafe static std.AllocatorRef* ForwardAllocatorRef(std.AllocatorRef* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void AssignNodePointer(std.NodePointer** _Obj, std.NodePointer** source)
    {
        *(long*)_Obj = *(long*)(source);
    }

    /// <summary>
    /// Uses the same limit as AllocateListNodes40, so the size it reports always matches an
    /// allocation. Example: 5 nodes give 200 bytes.
    /// </summary>
    internal static ulong ComputeListBytes40(ulong _Count)
    {
        if (_Count > 461168601842738790uL)
        {
            ThrowLengthError();
        }

        return _Count * 40;
    }

    /// <summary>
    /// Swaps through a temporary. Passing the same slot twice leaves it unchanged.
    /// </summary>
    internal unsafe static void SwapMaterialPointers(CyvivikBimMaterial** _Left, CyvivikBimMaterial** _Right)
    {
        CyvivikBimMaterial* temp = (CyvivikBimMaterial*)(*(long*)(_Left));
        *(long*)_Left = *(long*)(_Right);
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Both ClearMapBase and ClearMapBaseAlt reinterpret their owner as map storage and clear it
    /// with ClearMapStorage.
    /// </summary>
    internal unsafe static void ClearMapBase(std.MapStorageOwner* self)
    {
        ClearMapStorage((std.MapStorage*)(nint)self);
    }

    internal unsafe static double* ForwardDoubleRef(double* _Val)
    {
        return _Val;
    }

    internal unsafe static std.NodeAllocator* ForwardAllocatorPtr(std.NodeAllocator* self)
    {
        return self;
    }

    internal unsafe static void ClearMapBaseAlt(std.MapStorageOwnerAlt* self)
    {
        ClearMapStorage((std.MapStorage*)(nint)self);
    }

    /// <summary>
    /// Returns the 40-byte node limit whatever list is passed. MaxListCount40Alt returns the same
    /// value, so all callers see one bound.
    /// </summary>
    internal unsafe static ulong MaxListCount40(std.ListHead* self)
    {
        return 461168601842738790uL;
    }

    internal unsafe static std.NodeAllocator* CastToAllocatorFromList(std.ListHead* self)
    {
        return (std.NodeAllocator*)(nint)self;
    }

    internal unsafe static ulong MaxListCount40Alt(std.NodeAllocator* allocator)
    {
        return 461168601842738790uL;
    }

    internal unsafe static std.NodeAllocator* CastToAllocatorFromZ(std.ListStorage* self)
    {
        return (std.NodeAllocator*)(nint)self;
    }

    internal unsafe static double* ForwardDoubleArg(double* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ListIterator* ForwardListIteratorArg(std.ListIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* ForwardBoolArg(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the old node address after storing the new one. Example: slot holds P and _New_val
    /// holds Q; afterwards the slot holds Q and P is returned.
    /// </summary>
    internal unsafe static std.NodePointer* ExchangeNodePointer(std.NodePointer** _Val, std.NodePointer** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.NodePointer*)previous;
    }

    internal unsafe static void FreeListNodesAlt(std.NodeAllocator* _Al, std.NodePointer* _Ptr)
    {
        delete(_Ptr, 40uL);
    }

    internal unsafe static void NoOpDestroyNodePointer(std.NodePointer** _Obj)
    {
    }

    internal unsafe static std.NodePointer** ForwardNodePointerRef(std.NodePointer** _Val)
    {
        return _Val;
    }

    internal unsafe static std.NodePointer** ForwardNodePointerArg(std.NodePointer** _Arg)
    {
        return _Arg;
    }

    internal unsafe static CyvivikBimMaterial** ForwardMaterialPointer(CyvivikBimMaterial** _Arg)
    {
        return _Arg;
    }

    internal unsafe static double* ForwardDoublePtr(double* _Val)
    {
        return _Val;
    }

    internal unsafe static void NoOpDestroyDouble(std.NodeAllocator* allocator, double* _Ptr)
    {
    }

    /// <summary>
    /// Same exchange as ExchangeNodePointer, with the new value read as an untyped pointer.
    /// </summary>
    internal unsafe static std.NodePointer* ExchangeVoidPointer(std.NodePointer** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.NodePointer*)previous;
    }

    /// <summary>
    /// Strict less-than on the two doubles. Equal values give false, and any comparison with NaN
    /// gives false in both orders, so such keys never order before each other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLessDouble(std.AllocatorRef* self, double* _Left, double* _Right)
    {
        int result = ((*_Left < *_Right) ? 1 : 0);
        return (byte)result != 0;
    }

    internal unsafe static std.AllocatorRef* CastToAllocatorRefList(std.ListHead* self)
    {
        return (std.AllocatorRef*)(nint)self;
    }

    internal unsafe static std.AllocatorRef* CastToAllocatorRefBase(std.AllocatorRefHolder* self)
    {
        return (std.AllocatorRef*)(nint)self;
    }

    internal unsafe static std.NodePointer** ForwardNodePointerAlt(std.NodePointer** _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* ForwardBoolRef(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the double value. The allocator argument is not used.
    /// </summary>
    internal unsafe static void AssignDouble(std.NodeAllocator* allocator, double* _Ptr, double* source)
    {
        *(double*)_Ptr = *(double*)source;
    }

    internal unsafe static void AssignNodePointerAlt(std.NodePointer** _Obj, std.NodePointer** source)
    {
        *(long*)_Obj = *(long*)(source);
    }

    internal unsafe static std.NodePointer** ForwardNodePointerAlt2(std.NodePointer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always returns null, whatever type is asked for.
    /// </summary>
    internal unsafe static void* GetRefCountTypeInfo(std._Ref_count_base* self, type_info* type)
    {
        return null;
    }

    internal unsafe static std._Ref_count_base** ForwardRefCountPointer(std._Ref_count_base** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same temporary-based swap as SwapMaterialPointers, applied to the two control-block
    /// pointers.
    /// </summary>
    internal unsafe static void SwapRefCountPointers(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
    {
        std._Ref_count_base* temp = (std._Ref_count_base*)(*(long*)(_Left));
        *(long*)_Left = *(long*)(_Right);
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Does nothing with the control block.
    /// </summary>
    internal unsafe static void NoOpRefCount(std._Ref_count_base* self)
    {
    }

    internal unsafe static std._Zero_then_variadic_args_t* ForwardZeroTag(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Treats the storage as a map base and resets it through ResetMapBase, which calls TidyMap.
    /// </summary>
    internal unsafe static void ClearStorageBase(std.StorageBase* self)
    {
        ResetMapBase((std.MapBase*)(nint)self);
    }

    /// <summary>
    /// Zeroes the stored node address, so comparisons treat the node as empty. The same holds for
    /// the other Zero helpers below.
    /// </summary>
    internal unsafe static std.MapNode* ZeroMapNodePointer(std.MapNode* self)
    {
        *(long*)(self) = 0L;
        return self;
    }

    internal unsafe static std.MapNodeAlt* ZeroMapNodePointerAlt(std.MapNodeAlt* self)
    {
        *(long*)(self) = 0L;
        return self;
    }

    internal unsafe static std.MapIterator* ZeroMapIterator(std.MapIterator* self)
    {
        *(long*)(self) = 0L;
        return self;
    }

    /// <summary>
    /// Moves the iterator forward by one 24-byte entry. Example: starting at address A, two
    /// advances leave it at A+48, the third entry.
    /// </summary>
    internal unsafe static std.MapIterator* AdvanceMapIterator(std.MapIterator* self)
    {
        *(long*)(self) = *(long*)(self) + 24L;
        return self;
    }

    /// <summary>
    /// The iterator's address is the current entry itself, so no offset is added.
    /// </summary>
    internal unsafe static BimPropertyInfo* GetMapPropertyInfo(std.MapIterator* self)
    {
        return (BimPropertyInfo*)(*(long*)(self));
    }

    /// <summary>
    /// Negates IsEqualMapIterator's test: only the two stored addresses are compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualMapIterator(std.MapIteratorBase* self, std.MapIteratorBase* _Right)
    {
        return (byte)((byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal unsafe static std.MapIteratorBase* ZeroMapIteratorAlt(std.MapIteratorBase* self)
    {
        *(long*)(self) = 0L;
        return self;
    }

    /// <summary>
    /// Copies the holder's first word into target, so target starts at the same entry.
    /// </summary>
    internal unsafe static std.MapIterator* CopyMapIterator(std.MapIteratorHolder* self, std.MapIterator* target)
    {
        *(long*)(target) = *(long*)(self);
        return target;
    }

    /// <summary>
    /// Passes the holder straight to ReleaseMapIterator.
    /// </summary>
    internal unsafe static void ClearMapNode(std.MapIteratorHolder* self)
    {
        ReleaseMapIterator(self);
    }

    /// <summary>
    /// Releases the head through ReleaseMapHead and returns the same node view.
    /// </summary>
    internal unsafe static std.MapNode* ResetMapNodeHead(std.MapNode* self)
    {
        ReleaseMapHead((std.MapHead*)(nint)self);
        return self;
    }

    /// <summary>
    /// The value part of a map node starts 32 bytes into the node, the same offset the list nodes
    /// use for their double. GetMapValuePtr returns the same address.
    /// </summary>
    internal unsafe static std.MapValue* GetMapValueRef(std.MapNode* self)
    {
        return (std.MapValue*)(*(long*)(self) + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualMapNode(std.MapNodeAlt* self, std.MapNodeAlt* _Right)
    {
        return (byte)((byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal unsafe static std.MapHead* ZeroMapHeadPointer(std.MapHead* self)
    {
        *(long*)(self) = 0L;
        return self;
    }

    internal unsafe static std.MapNode* CopyMapBase(std.MapBase* self, std.MapNode* target)
    {
        *(long*)(target) = *(long*)(self);
        return target;
    }

    /// <summary>
    /// Passes one address as both the map list and the value base to TidyMap, since the base record
    /// carries both views.
    /// </summary>
    internal unsafe static void ResetMapBase(std.MapBase* self)
    {
        TidyMap((std.MapList*)(nint)self, (std.MapValueBase*)(nint)self);
    }

    /// <summary>
    /// Stores only the property's address. The container argument is ignored, so the iterator has
    /// no link back to its map.
    /// </summary>
    internal unsafe static std.MapIterator* InitMapIteratorFromProperty(std.MapIterator* self, BimPropertyInfo* property, std._Container_base0* container)
    {
        *(long*)(self) = (long)property;
        return self;
    }

    internal unsafe static std.MapNode* InitMapNodeFrom(std.MapNode* self, std.MapSlot* node, std.MapList* list)
    {
        *(long*)(self) = (long)node;
        return self;
    }

    internal unsafe static std.MapNodeAlt* InitMapNodeAltFrom(std.MapNodeAlt* self, std.MapSlot* node, std.MapList* list)
    {
        *(long*)(self) = (long)node;
        return self;
    }

    internal unsafe static std.MapValue* ForwardMapValue(std.MapValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// True only when both iterators hold the same entry address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualMapIterator(std.MapIteratorBase* self, std.MapIteratorBase* _Right)
    {
        return (byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) != 0;
    }

    internal unsafe static std.MapIteratorBase* AdvanceMapIteratorAlt(std.MapIteratorBase* self)
    {
        *(long*)(self) = *(long*)(self) + 24L;
        return self;
    }

    internal unsafe static std.MapIteratorBase* InitMapIteratorFrom(std.MapIteratorBase* self, BimPropertyInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)(self) = (long)_Parg;
        return self;
    }

    internal unsafe static std.MapValue* GetMapValuePtr(std.MapNode* self)
    {
        return (std.MapValue*)(*(long*)(self) + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualMapNode(std.MapNodeAlt* self, std.MapNodeAlt* _Right)
    {
        return (byte)((*(long*)(self) == *(long*)(_Right)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same release as ResetMapNodeHead, applied to the alternate node view.
    /// </summary>
    internal unsafe static std.MapNodeAlt* ResetMapNodeTail(std.MapNodeAlt* self)
    {
        ReleaseMapHead((std.MapHead*)(nint)self);
        return self;
    }

    internal unsafe static std.MapHead* InitMapHeadFrom(std.MapHead* self, std.MapSlot* _Pnode, std.MapList* _Plist)
    {
        *(long*)(self) = (long)_Pnode;
        return self;
    }

    internal unsafe static std.MapList* CastToMapList(std.MapBase* self)
    {
        return (std.MapList*)(nint)self;
    }

    internal unsafe static std.MapList* CastToMapListAlt(std.MapBase* self)
    {
        return (std.MapList*)(nint)self;
    }

    internal unsafe static std.MapValueBase* CastToMapValueBase(std.MapBase* self)
    {
        return (std.MapValueBase*)(nint)self;
    }

    /// <summary>
    /// Does nothing. Neither iterator is read.
    /// </summary>
    internal unsafe static void NoOpCompareMapIterator(std.MapIteratorBase* self, std.MapIteratorBase* _Right)
    {
    }
}
