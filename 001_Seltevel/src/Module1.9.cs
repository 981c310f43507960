internal partial class Module1
{
    /// <summary>
    /// Reinterprets self as a CyvivikSmJunctionCreator pointer at the same address and hands it to
    /// addl. Nothing is freed here, so the storage stays with whoever allocated it.
    /// </summary>
    internal static unsafe void DestructJunctionCreator(CyvivikJunctionCreatorImp* self)
    {
        CyvivikSmJunctionCreator* native = (CyvivikSmJunctionCreator*)(self);
        addl(native);
    }

    /// <summary>
    /// The body is empty, so the memory at place is neither touched nor released. The tag type is
    /// used only to pick this overload out of the many same-named delete methods in the class.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagOne.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where exactly as given and ignores size and tag. The caller must already own at
    /// least size bytes at that address. A null _Where comes back as null.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagOne.__clr_placement_new_t tag)
    {
        // No allocation happens, so a construct call on the returned pointer builds the object
        // directly in the caller's buffer.
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Builds a junction switcher in place by passing the reinterpreted pointer to addp. It returns
    /// the same self, so the call can be chained after PlacementNew.
    /// </summary>
    internal static unsafe CyvivikJunctionSwitcherImp* ConstructJunctionSwitcher(CyvivikJunctionSwitcherImp* self)
    {
        CyvivikSmJunctionSwitcher* native = (CyvivikSmJunctionSwitcher*)(self);
        addp(native);
        return self;
    }

    /// <summary>
    /// The copy form passes both reinterpreted pointers to the two-argument addp. self and other
    /// must each point to a live junction switcher layout. Whether other is changed depends on addp
    /// alone.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikJunctionSwitcherImp* ConstructJunctionSwitcher(CyvivikJunctionSwitcherImp* self, CyvivikJunctionSwitcherImp* other)
    {
        CyvivikSmJunctionSwitcher* native = (CyvivikSmJunctionSwitcher*)(self);
        CyvivikSmJunctionSwitcher* nativeOther = (CyvivikSmJunctionSwitcher*)(other);
        addp(native, nativeOther);
        return self;
    }

    /// <summary>
    /// Deleting teardown: runs addq first, then frees the 16-byte block only when bit 0 of flags is
    /// set. The object is always torn down before its memory can be released.
    /// </summary>
    internal static unsafe void* DeletingDestructJunctionSwitcher(CyvivikJunctionSwitcherImp* self, uint flags)
    {
        CyvivikSmJunctionSwitcher* native = (CyvivikSmJunctionSwitcher*)(self);
        addq(native);
        unchecked
        {
            // Only bit 0 matters. For example, flags 1 or 3 give 1 and the memory is freed, while
            // flags 0 or 2 give 0 and the storage is left to its owner, such as an enclosing
            // block.
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                // The size is fixed at 16 bytes whatever the caller allocated. It must match the
                // size this switcher type was allocated with.
                delete((void*)(self), 16ul);
            }
        }
        // The same address comes back in both branches. When bit 0 was set, the memory behind it
        // has been released and must not be dereferenced.
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Runs the same addq teardown as the deleting variant but never frees. Use it when the
    /// object's storage belongs to something else.
    /// </summary>
    internal static unsafe void DestructJunctionSwitcher(CyvivikJunctionSwitcherImp* self)
    {
        CyvivikSmJunctionSwitcher* native = (CyvivikSmJunctionSwitcher*)(self);
        addq(native);
    }

    /// <summary>
    /// Another no-op placement delete, distinguished from the others only by the PlacementNewTagTwo
    /// tag type.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwo.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Identity placement for the PlacementNewTagTwo family; the returned address equals _Where.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwo.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// adee handles both construction forms for the lofter; the argument count tells the default
    /// form from the copy form.
    /// </summary>
    internal static unsafe CyvivikLofterImp* ConstructLofter(CyvivikLofterImp* self)
    {
        CyvivikSmLofter* native = (CyvivikSmLofter*)(self);
        adee(native);
        return self;
    }

    /// <summary>
    /// Copy construction for the lofter: the source is reinterpreted the same way as the target and
    /// both go to the two-argument adee.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikLofterImp* ConstructLofter(CyvivikLofterImp* self, CyvivikLofterImp* other)
    {
        CyvivikSmLofter* native = (CyvivikSmLofter*)(self);
        CyvivikSmLofter* nativeOther = (CyvivikSmLofter*)(other);
        adee(native, nativeOther);
        return self;
    }

    /// <summary>
    /// Follows the switcher pattern with adef as the teardown. For example, flags 1 runs adef and
    /// then frees 16 bytes, while flags 0 runs adef only.
    /// </summary>
    internal static unsafe void* DeletingDestructLofter(CyvivikLofterImp* self, uint flags)
    {
        CyvivikSmLofter* native = (CyvivikSmLofter*)(self);
        adef(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Teardown without release; the lofter's memory stays valid after adef returns.
    /// </summary>
    internal static unsafe void DestructLofter(CyvivikLofterImp* self)
    {
        CyvivikSmLofter* native = (CyvivikSmLofter*)(self);
        adef(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagThree.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// The tag parameter carries no data and exists only so this PlacementNew resolves separately
    /// from its siblings.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagThree.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Constructs a relief creator in place through ades and returns the unchanged self pointer.
    /// </summary>
    internal static unsafe CyvivikReliefCreatorImp* ConstructReliefCreator(CyvivikReliefCreatorImp* self)
    {
        CyvivikSmReliefCreator* native = (CyvivikSmReliefCreator*)(self);
        ades(native);
        return self;
    }

    /// <summary>
    /// Two-pointer form of ades used to copy one relief creator into the storage at self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikReliefCreatorImp* ConstructReliefCreator(CyvivikReliefCreatorImp* self, CyvivikReliefCreatorImp* other)
    {
        CyvivikSmReliefCreator* native = (CyvivikSmReliefCreator*)(self);
        CyvivikSmReliefCreator* nativeOther = (CyvivikSmReliefCreator*)(other);
        ades(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adet runs before the conditional 16-byte free, so the teardown never touches released
    /// memory.
    /// </summary>
    internal static unsafe void* DeletingDestructReliefCreator(CyvivikReliefCreatorImp* self, uint flags)
    {
        CyvivikSmReliefCreator* native = (CyvivikSmReliefCreator*)(self);
        adet(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// The storage-preserving counterpart of DeletingDestructReliefCreator; only adet runs.
    /// </summary>
    internal static unsafe void DestructReliefCreator(CyvivikReliefCreatorImp* self)
    {
        CyvivikSmReliefCreator* native = (CyvivikSmReliefCreator*)(self);
        adet(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagFour.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagFour.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Relief switcher construction is routed to adfh, with self returned so the caller keeps one
    /// pointer throughout.
    /// </summary>
    internal static unsafe CyvivikReliefSwitcherImp* ConstructReliefSwitcher(CyvivikReliefSwitcherImp* self)
    {
        CyvivikSmReliefSwitcher* native = (CyvivikSmReliefSwitcher*)(self);
        adfh(native);
        return self;
    }

    /// <summary>
    /// Copy form: adfh receives the target first and the source second, both at the same
    /// reinterpreted layout.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikReliefSwitcherImp* ConstructReliefSwitcher(CyvivikReliefSwitcherImp* self, CyvivikReliefSwitcherImp* other)
    {
        CyvivikSmReliefSwitcher* native = (CyvivikSmReliefSwitcher*)(self);
        CyvivikSmReliefSwitcher* nativeOther = (CyvivikSmReliefSwitcher*)(other);
        adfh(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adfi tears the relief switcher down; bit 0 of flags then decides whether the 16-byte block
    /// is released.
    /// </summary>
    internal static unsafe void* DeletingDestructReliefSwitcher(CyvivikReliefSwitcherImp* self, uint flags)
    {
        CyvivikSmReliefSwitcher* native = (CyvivikSmReliefSwitcher*)(self);
        adfi(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Runs adfi only, for relief switchers whose memory is owned elsewhere.
    /// </summary>
    internal static unsafe void DestructReliefSwitcher(CyvivikReliefSwitcherImp* self)
    {
        CyvivikSmReliefSwitcher* native = (CyvivikSmReliefSwitcher*)(self);
        adfi(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagFive.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagFive.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Repair construction goes through adfs on the reinterpreted pointer; the storage must already
    /// exist, for example from PlacementNew.
    /// </summary>
    internal static unsafe CyvivikRepairImp* ConstructRepair(CyvivikRepairImp* self)
    {
        CyvivikSmRepair* native = (CyvivikSmRepair*)(self);
        adfs(native);
        return self;
    }

    /// <summary>
    /// Copies another repair object into self through the two-argument adfs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikRepairImp* ConstructRepair(CyvivikRepairImp* self, CyvivikRepairImp* other)
    {
        CyvivikSmRepair* native = (CyvivikSmRepair*)(self);
        CyvivikSmRepair* nativeOther = (CyvivikSmRepair*)(other);
        adfs(native, nativeOther);
        return self;
    }

    /// <summary>
    /// The same deleting pattern with adft as the teardown. A flags value of 2 leaves the memory in
    /// place because 2 &amp; 1 is 0.
    /// </summary>
    internal static unsafe void* DeletingDestructRepair(CyvivikRepairImp* self, uint flags)
    {
        CyvivikSmRepair* native = (CyvivikSmRepair*)(self);
        adft(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Storage-preserving teardown for repair objects; only adft runs.
    /// </summary>
    internal static unsafe void DestructRepair(CyvivikRepairImp* self)
    {
        CyvivikSmRepair* native = (CyvivikSmRepair*)(self);
        adft(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagSix.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagSix.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// adgc builds the rib creator; the wrapper adds no state of its own.
    /// </summary>
    internal static unsafe CyvivikRibCreatorImp* ConstructRibCreator(CyvivikRibCreatorImp* self)
    {
        CyvivikSmRibCreator* native = (CyvivikSmRibCreator*)(self);
        adgc(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikRibCreatorImp* ConstructRibCreator(CyvivikRibCreatorImp* self, CyvivikRibCreatorImp* other)
    {
        CyvivikSmRibCreator* native = (CyvivikSmRibCreator*)(self);
        CyvivikSmRibCreator* nativeOther = (CyvivikSmRibCreator*)(other);
        adgc(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adgd tears the rib creator down before any optional release of 16 bytes.
    /// </summary>
    internal static unsafe void* DeletingDestructRibCreator(CyvivikRibCreatorImp* self, uint flags)
    {
        CyvivikSmRibCreator* native = (CyvivikSmRibCreator*)(self);
        adgd(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructRibCreator(CyvivikRibCreatorImp* self)
    {
        CyvivikSmRibCreator* native = (CyvivikSmRibCreator*)(self);
        adgd(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagSeven.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagSeven.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Tab creator construction through adhe, with the same address returned.
    /// </summary>
    internal static unsafe CyvivikTabCreatorImp* ConstructTabCreator(CyvivikTabCreatorImp* self)
    {
        CyvivikSmTabCreator* native = (CyvivikSmTabCreator*)(self);
        adhe(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikTabCreatorImp* ConstructTabCreator(CyvivikTabCreatorImp* self, CyvivikTabCreatorImp* other)
    {
        CyvivikSmTabCreator* native = (CyvivikSmTabCreator*)(self);
        CyvivikSmTabCreator* nativeOther = (CyvivikSmTabCreator*)(other);
        adhe(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adhf runs first; the 16-byte free follows only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletingDestructTabCreator(CyvivikTabCreatorImp* self, uint flags)
    {
        CyvivikSmTabCreator* native = (CyvivikSmTabCreator*)(self);
        adhf(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructTabCreator(CyvivikTabCreatorImp* self)
    {
        CyvivikSmTabCreator* native = (CyvivikSmTabCreator*)(self);
        adhf(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagEight.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagEight.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Tab edge creator construction through adhy. The Imp pointer and the native pointer share one
    /// address.
    /// </summary>
    internal static unsafe CyvivikTabEdgeCreatorImp* ConstructTabEdgeCreator(CyvivikTabEdgeCreatorImp* self)
    {
        CyvivikSmTabEdgeCreator* native = (CyvivikSmTabEdgeCreator*)(self);
        adhy(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikTabEdgeCreatorImp* ConstructTabEdgeCreator(CyvivikTabEdgeCreatorImp* self, CyvivikTabEdgeCreatorImp* other)
    {
        CyvivikSmTabEdgeCreator* native = (CyvivikSmTabEdgeCreator*)(self);
        CyvivikSmTabEdgeCreator* nativeOther = (CyvivikSmTabEdgeCreator*)(other);
        adhy(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adhz teardown, then conditional release. Both deleting and plain destruct paths run adhz
    /// exactly once per call.
    /// </summary>
    internal static unsafe void* DeletingDestructTabEdgeCreator(CyvivikTabEdgeCreatorImp* self, uint flags)
    {
        CyvivikSmTabEdgeCreator* native = (CyvivikSmTabEdgeCreator*)(self);
        adhz(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructTabEdgeCreator(CyvivikTabEdgeCreatorImp* self)
    {
        CyvivikSmTabEdgeCreator* native = (CyvivikSmTabEdgeCreator*)(self);
        adhz(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagNine.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagNine.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Hem creator construction through adiw, in default or copy form depending on the overload.
    /// </summary>
    internal static unsafe CyvivikHemCreatorImp* ConstructHemCreator(CyvivikHemCreatorImp* self)
    {
        CyvivikSmHemCreator* native = (CyvivikSmHemCreator*)(self);
        adiw(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikHemCreatorImp* ConstructHemCreator(CyvivikHemCreatorImp* self, CyvivikHemCreatorImp* other)
    {
        CyvivikSmHemCreator* native = (CyvivikSmHemCreator*)(self);
        CyvivikSmHemCreator* nativeOther = (CyvivikSmHemCreator*)(other);
        adiw(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adix tears the hem creator down; the returned pointer equals self in both branches.
    /// </summary>
    internal static unsafe void* DeletingDestructHemCreator(CyvivikHemCreatorImp* self, uint flags)
    {
        CyvivikSmHemCreator* native = (CyvivikSmHemCreator*)(self);
        adix(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructHemCreator(CyvivikHemCreatorImp* self)
    {
        CyvivikSmHemCreator* native = (CyvivikSmHemCreator*)(self);
        adix(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Explode construction through adjd; the caller keeps ownership of the storage.
    /// </summary>
    internal static unsafe CyvivikExplodeImp* ConstructExplode(CyvivikExplodeImp* self)
    {
        CyvivikSmExplode* native = (CyvivikSmExplode*)(self);
        adjd(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikExplodeImp* ConstructExplode(CyvivikExplodeImp* self, CyvivikExplodeImp* other)
    {
        CyvivikSmExplode* native = (CyvivikSmExplode*)(self);
        CyvivikSmExplode* nativeOther = (CyvivikSmExplode*)(other);
        adjd(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adje runs, then 16 bytes are freed only for odd flags values.
    /// </summary>
    internal static unsafe void* DeletingDestructExplode(CyvivikExplodeImp* self, uint flags)
    {
        CyvivikSmExplode* native = (CyvivikSmExplode*)(self);
        adje(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructExplode(CyvivikExplodeImp* self)
    {
        CyvivikSmExplode* native = (CyvivikSmExplode*)(self);
        adje(native);
    }

    /// <summary>
    /// Reads the block pointer stored in the holder's first 8 bytes. The holder is not changed, and
    /// the result may be null.
    /// </summary>
    internal static unsafe NativeBlockPointer* GetBlockPointer(OpaqueBlock117Of8* self)
    {
        NativeBlockPointer* result = *(NativeBlockPointer**)(self);
        return result;
    }

    /// <summary>
    /// Destroys the held block if there is one. A null slot makes this a no-op.
    /// </summary>
    internal static unsafe void DestroyBlockPointer(OpaqueBlock117Of8* self)
    {
        NativeBlockPointer* block = *(NativeBlockPointer**)(self);
        if (block != null)
        {
            // xyt runs on the block before its 24 bytes are freed, so the teardown sees valid
            // memory.
            xyt(block);
            // The stored pointer is not reset afterwards, so each holder must be destroyed only
            // once.
            delete((void*)(block), 24ul);
        }
    }

    /// <summary>
    /// Returns the pair's own address typed as NativeAllocatedPointer, so the deleter view and the
    /// stored pointer share one location.
    /// </summary>
    internal static unsafe NativeAllocatedPointer* GetAllocatedPointer(NativeCompressedPair* self)
    {
        NativeAllocatedPointer* result = (NativeAllocatedPointer*)(self);
        return result;
    }

    /// <summary>
    /// The deleter argument is never read; only pointer matters. A null pointer is skipped, and any
    /// other pointer gets xyt and then a 24-byte free.
    /// </summary>
    internal static unsafe void DeleteBlock(NativeAllocatedPointer* deleter, NativeBlockPointer* pointer)
    {
        if (pointer != null)
        {
            xyt(pointer);
            delete((void*)(pointer), 24ul);
        }
    }

    /// <summary>
    /// Unlike DeleteBlock, there is no null check here, so self must be a valid block. Bit 0 of
    /// flags decides whether the 24 bytes are released after xyt.
    /// </summary>
    internal static unsafe void* DeletingDestructBlock(NativeBlockPointer* self, uint flags)
    {
        xyt(self);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 24ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Stores pointer in the holder's first 8 bytes. From then on DestroyBlockPointer treats the
    /// block as owned by the holder and frees it.
    /// </summary>
    internal static unsafe OpaqueBlock117Of8* ConstructBlockHolder(OpaqueBlock117Of8* self, NativeBlockPointer* pointer)
    {
        *(NativeBlockPointer**)(self) = pointer;
        return self;
    }

    /// <summary>
    /// The tag only selects this overload. *value is copied into the first 8 bytes, so value itself
    /// must be non-null, although the block pointer it holds may be null.
    /// </summary>
    internal static unsafe NativeCompressedPair* ConstructCompressedPair(NativeCompressedPair* self, std._Zero_then_variadic_args_t tag, NativeBlockPointer** value)
    {
        *(NativeBlockPointer**)(self) = *(value);
        return self;
    }

    /// <summary>
    /// Passes the pointer-to-pointer through unchanged; no copy or ownership change happens.
    /// </summary>
    internal static unsafe NativeBlockPointer** ForwardBlockPointer(NativeBlockPointer** argument)
    {
        NativeBlockPointer** result = (argument);
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwentySix.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwentySix.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Split construction through adjx, returning self for chaining.
    /// </summary>
    internal static unsafe CyvivikSplitImp* ConstructSplit(CyvivikSplitImp* self)
    {
        CyvivikSmSplit* native = (CyvivikSmSplit*)(self);
        adjx(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikSplitImp* ConstructSplit(CyvivikSplitImp* self, CyvivikSplitImp* other)
    {
        CyvivikSmSplit* native = (CyvivikSmSplit*)(self);
        CyvivikSmSplit* nativeOther = (CyvivikSmSplit*)(other);
        adjx(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adjy teardown followed by the usual bit-0-driven 16-byte free.
    /// </summary>
    internal static unsafe void* DeletingDestructSplit(CyvivikSplitImp* self, uint flags)
    {
        CyvivikSmSplit* native = (CyvivikSmSplit*)(self);
        adjy(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructSplit(CyvivikSplitImp* self)
    {
        CyvivikSmSplit* native = (CyvivikSmSplit*)(self);
        adjy(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagEleven.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagEleven.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Builds the unfold group appearance in place through adko. This family casts to
    /// CyvivikIUnfoldGroupAppearance rather than an Sm type.
    /// </summary>
    internal static unsafe CyvivikIUnfoldGroupAppearanceImp* ConstructUnfoldGroupAppearance(CyvivikIUnfoldGroupAppearanceImp* self)
    {
        CyvivikIUnfoldGroupAppearance* native = (CyvivikIUnfoldGroupAppearance*)(self);
        adko(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikIUnfoldGroupAppearanceImp* ConstructUnfoldGroupAppearance(CyvivikIUnfoldGroupAppearanceImp* self, CyvivikIUnfoldGroupAppearanceImp* other)
    {
        CyvivikIUnfoldGroupAppearance* native = (CyvivikIUnfoldGroupAppearance*)(self);
        CyvivikIUnfoldGroupAppearance* nativeOther = (CyvivikIUnfoldGroupAppearance*)(other);
        adko(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adkp runs, then the block is freed when flags is odd. For example, flags 1 frees and flags 0
    /// keeps it.
    /// </summary>
    internal static unsafe void* DeletingDestructUnfoldGroupAppearance(CyvivikIUnfoldGroupAppearanceImp* self, uint flags)
    {
        CyvivikIUnfoldGroupAppearance* native = (CyvivikIUnfoldGroupAppearance*)(self);
        adkp(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructUnfoldGroupAppearance(CyvivikIUnfoldGroupAppearanceImp* self)
    {
        CyvivikIUnfoldGroupAppearance* native = (CyvivikIUnfoldGroupAppearance*)(self);
        adkp(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwelve.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwelve.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Unfold appearance construction through adlw at the same address.
    /// </summary>
    internal static unsafe CyvivikIUnfoldAppearanceImp* ConstructUnfoldAppearance(CyvivikIUnfoldAppearanceImp* self)
    {
        CyvivikIUnfoldAppearance* native = (CyvivikIUnfoldAppearance*)(self);
        adlw(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikIUnfoldAppearanceImp* ConstructUnfoldAppearance(CyvivikIUnfoldAppearanceImp* self, CyvivikIUnfoldAppearanceImp* other)
    {
        CyvivikIUnfoldAppearance* native = (CyvivikIUnfoldAppearance*)(self);
        CyvivikIUnfoldAppearance* nativeOther = (CyvivikIUnfoldAppearance*)(other);
        adlw(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adlx teardown with the same conditional 16-byte release as the other 16-byte types.
    /// </summary>
    internal static unsafe void* DeletingDestructUnfoldAppearance(CyvivikIUnfoldAppearanceImp* self, uint flags)
    {
        CyvivikIUnfoldAppearance* native = (CyvivikIUnfoldAppearance*)(self);
        adlx(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructUnfoldAppearance(CyvivikIUnfoldAppearanceImp* self)
    {
        CyvivikIUnfoldAppearance* native = (CyvivikIUnfoldAppearance*)(self);
        adlx(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagThirteen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagThirteen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Unfold operation construction through adnb.
    /// </summary>
    internal static unsafe CyvivikUnfoldOperationImp* ConstructUnfoldOperation(CyvivikUnfoldOperationImp* self)
    {
        CyvivikSmUnfoldOperation* native = (CyvivikSmUnfoldOperation*)(self);
        adnb(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikUnfoldOperationImp* ConstructUnfoldOperation(CyvivikUnfoldOperationImp* self, CyvivikUnfoldOperationImp* other)
    {
        CyvivikSmUnfoldOperation* native = (CyvivikSmUnfoldOperation*)(self);
        CyvivikSmUnfoldOperation* nativeOther = (CyvivikSmUnfoldOperation*)(other);
        adnb(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adnc runs before the optional free; the result pointer is self either way.
    /// </summary>
    internal static unsafe void* DeletingDestructUnfoldOperation(CyvivikUnfoldOperationImp* self, uint flags)
    {
        CyvivikSmUnfoldOperation* native = (CyvivikSmUnfoldOperation*)(self);
        adnc(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructUnfoldOperation(CyvivikUnfoldOperationImp* self)
    {
        CyvivikSmUnfoldOperation* native = (CyvivikSmUnfoldOperation*)(self);
        adnc(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagFourteen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagFourteen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Only teardown through adnk is offered for the assembly export reactor; no construct or
    /// deleting variant follows it.
    /// </summary>
    internal static unsafe void DestructAssemblyExportReactor(CyvivikAssemblyExportReactorImp* self)
    {
        CyvivikSmAssemblyExportReactor* native = (CyvivikSmAssemblyExportReactor*)(self);
        adnk(native);
    }

    /// <summary>
    /// context must be a ReactorHandle filled by ConstructReactorHandle and not yet freed. The
    /// managed reactor is looked up, and all five pointers go unchanged to FireGetBendTablePath,
    /// whose status is returned as is.
    /// </summary>
    internal static unsafe Acad.ErrorStatus ReactorGetBendTablePath(void* context, AcDbObjectId* id, AcDbObjectId* tempId, AcDbObjectId* origSolId, AcDbObjectId* tempSolId, AcString* path)
    {
        Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor = GetReactor((ReactorHandle*)(context));
        Acad.ErrorStatus result = (reactor.FireGetBendTablePath(id, tempId, origSolId, tempSolId, path));
        return result;
    }

    /// <summary>
    /// Same lookup as the bend table callback. The appearance pointer is forwarded so the managed
    /// reactor can work on the native appearance object directly.
    /// </summary>
    internal static unsafe Acad.ErrorStatus ReactorGetUnfoldAppearance(void* context, AcDbObjectId* id, AcDbObjectId* tempId, AcDbObjectId* origSolId, AcDbObjectId* tempSolId, CyvivikIUnfoldAppearance* appearance)
    {
        Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor = GetReactor((ReactorHandle*)(context));
        Acad.ErrorStatus result = (reactor.FireGetUnfoldAppearance(id, tempId, origSolId, tempSolId, appearance));
        return result;
    }

    /// <summary>
    /// autoAssume is passed by value and result by pointer. The choice travels back through result,
    /// while the return value carries only the status.
    /// </summary>
    internal static unsafe Acad.ErrorStatus ReactorAssumeSheetMetal(void* context, AcDbObjectId* id, AcDbObjectId* tempId, AcDbObjectId* origSolId, AcDbObjectId* tempSolId, EAssumeSheetMetal autoAssume, EAssumeSheetMetal* result)
    {
        Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor = GetReactor((ReactorHandle*)(context));
        Acad.ErrorStatus status = (reactor.FireAssumeSheetMetal(id, tempId, origSolId, tempSolId, autoAssume, result));
        return status;
    }

    /// <summary>
    /// Returns the managed reactor's EProcessResult unchanged. Any exception thrown in
    /// FireOnBeginProcessing propagates out of this method.
    /// </summary>
    internal static unsafe CyvivikSmAssemblyExportReactor.EProcessResult ReactorOnBeginProcessing(void* context, AcDbObjectId* id, AcDbObjectId* tempId, AcDbObjectId* origSolId, AcDbObjectId* tempSolId)
    {
        Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor = GetReactor((ReactorHandle*)(context));
        CyvivikSmAssemblyExportReactor.EProcessResult result = (reactor.FireOnBeginProcessing(id, tempId, origSolId, tempSolId));
        return result;
    }

    /// <summary>
    /// Same forwarding shape as ReactorOnBeginProcessing, dispatching to FireOnUnfoldBegin instead.
    /// </summary>
    internal static unsafe CyvivikSmAssemblyExportReactor.EProcessResult ReactorOnUnfoldBegin(void* context, AcDbObjectId* id, AcDbObjectId* tempId, AcDbObjectId* origSolId, AcDbObjectId* tempSolId)
    {
        Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor = GetReactor((ReactorHandle*)(context));
        CyvivikSmAssemblyExportReactor.EProcessResult result = (reactor.FireOnUnfoldBegin(id, tempId, origSolId, tempSolId));
        return result;
    }

    /// <summary>
    /// Dispatches the convert-begin event to the managed reactor, with the same handle precondition
    /// on context.
    /// </summary>
    internal static unsafe CyvivikSmAssemblyExportReactor.EProcessResult ReactorOnConvertBegin(void* context, AcDbObjectId* id, AcDbObjectId* tempId, AcDbObjectId* origSolId, AcDbObjectId* tempSolId)
    {
        Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor = GetReactor((ReactorHandle*)(context));
        CyvivikSmAssemblyExportReactor.EProcessResult result = (reactor.FireOnConvertBegin(id, tempId, origSolId, tempSolId));
        return result;
    }

    /// <summary>
    /// The GCHandle is released before the 8-byte slot may be freed, because FreeReactorHandle
    /// reads and then zeroes that slot.
    /// </summary>
    internal static unsafe void* DeletingDestructReactorHandle(ReactorHandle* self, uint flags)
    {
        FreeReactorHandle(self);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 8ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// The first 8 bytes hold the GCHandle as a long. It is rebuilt through IntPtr, and its Target
    /// is cast to the reactor type. A target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Seltevel.SheetMetal.Operations.AssemblyExportReactor GetReactor(ReactorHandle* self)
    {
        System.IntPtr pointer = (new System.IntPtr(*(long*)(self)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
        object target = (handle.Target);
        Seltevel.SheetMetal.Operations.AssemblyExportReactor result = (Seltevel.SheetMetal.Operations.AssemblyExportReactor)(target);
        return result;
    }

    /// <summary>
    /// After Free the handle no longer keeps the reactor alive. The slot is then set to 0 so the
    /// stale handle value is not left behind.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void FreeReactorHandle(ReactorHandle* self)
    {
        System.IntPtr pointer = (new System.IntPtr(*(long*)(self)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
        handle.Free();
        *(long*)(self) = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle that keeps the reactor reachable until FreeReactorHandle runs,
    /// and stores it as a long. Each call creates a new handle, so constructing twice over one slot
    /// without freeing leaves the first handle allocated.
    /// </summary>
    internal static unsafe ReactorHandle* ConstructReactorHandle(ReactorHandle* self, Seltevel.SheetMetal.Operations.AssemblyExportReactor reactor)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc((object)(reactor));
        System.IntPtr pointer = (System.IntPtr)(handle);
        *(long*)(self) = (long)(pointer);
        return self;
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagFifteen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagFifteen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Assembly export construction through adny, returning self.
    /// </summary>
    internal static unsafe CyvivikAssemblyExportImp* ConstructAssemblyExport(CyvivikAssemblyExportImp* self)
    {
        CyvivikSmAssemblyExport* native = (CyvivikSmAssemblyExport*)(self);
        adny(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikAssemblyExportImp* ConstructAssemblyExport(CyvivikAssemblyExportImp* self, CyvivikAssemblyExportImp* other)
    {
        CyvivikSmAssemblyExport* native = (CyvivikSmAssemblyExport*)(self);
        CyvivikSmAssemblyExport* nativeOther = (CyvivikSmAssemblyExport*)(other);
        adny(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adnz teardown, then a 16-byte free when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletingDestructAssemblyExport(CyvivikAssemblyExportImp* self, uint flags)
    {
        CyvivikSmAssemblyExport* native = (CyvivikSmAssemblyExport*)(self);
        adnz(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructAssemblyExport(CyvivikAssemblyExportImp* self)
    {
        CyvivikSmAssemblyExport* native = (CyvivikSmAssemblyExport*)(self);
        adnz(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagSixteen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagSixteen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Side selection construction through adoe.
    /// </summary>
    internal static unsafe CyvivikSideSelectionImp* ConstructSideSelection(CyvivikSideSelectionImp* self)
    {
        CyvivikSmSideSelection* native = (CyvivikSmSideSelection*)(self);
        adoe(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikSideSelectionImp* ConstructSideSelection(CyvivikSideSelectionImp* self, CyvivikSideSelectionImp* other)
    {
        CyvivikSmSideSelection* native = (CyvivikSmSideSelection*)(self);
        CyvivikSmSideSelection* nativeOther = (CyvivikSmSideSelection*)(other);
        adoe(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adof runs, and the optional release then uses 16 bytes.
    /// </summary>
    internal static unsafe void* DeletingDestructSideSelection(CyvivikSideSelectionImp* self, uint flags)
    {
        CyvivikSmSideSelection* native = (CyvivikSmSideSelection*)(self);
        adof(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructSideSelection(CyvivikSideSelectionImp* self)
    {
        CyvivikSmSideSelection* native = (CyvivikSmSideSelection*)(self);
        adof(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagSeventeen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagSeventeen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Default form: adok receives only the target pointer.
    /// </summary>
    internal static unsafe CyvivikFeatureIdErrorImp* ConstructFeatureIdError(CyvivikFeatureIdErrorImp* self)
    {
        CyvivikFeatureIdError* native = (CyvivikFeatureIdError*)(self);
        adok(native);
        return self;
    }

    /// <summary>
    /// Field form: the feature id pointer, error code, validation error id and message pointer are
    /// all handed to adok in that order. Validity of featureId and errorMessage is up to the
    /// caller.
    /// </summary>
    internal static unsafe CyvivikFeatureIdErrorImp* ConstructFeatureIdError(CyvivikFeatureIdErrorImp* self, AcDbObjectId* featureId, int errorCode, CyvivikFeatureIdError.EValidationErrorId errId, char* errorMessage)
    {
        CyvivikFeatureIdError* native = (CyvivikFeatureIdError*)(self);
        adok(native, featureId, errorCode, errId, errorMessage);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikFeatureIdErrorImp* ConstructFeatureIdError(CyvivikFeatureIdErrorImp* self, CyvivikFeatureIdErrorImp* other)
    {
        CyvivikFeatureIdError* native = (CyvivikFeatureIdError*)(self);
        CyvivikFeatureIdError* nativeOther = (CyvivikFeatureIdError*)(other);
        adok(native, nativeOther);
        return self;
    }

    /// <summary>
    /// This type releases 24 bytes rather than 16, so the allocation for it must have been 24
    /// bytes.
    /// </summary>
    internal static unsafe void* DeletingDestructFeatureIdError(CyvivikFeatureIdErrorImp* self, uint flags)
    {
        CyvivikFeatureIdError* native = (CyvivikFeatureIdError*)(self);
        adol(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 24ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructFeatureIdError(CyvivikFeatureIdErrorImp* self)
    {
        CyvivikFeatureIdError* native = (CyvivikFeatureIdError*)(self);
        adol(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagEighteen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagEighteen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Feature validation construction through ados at the same address.
    /// </summary>
    internal static unsafe CyvivikFeatureValidationImp* ConstructFeatureValidation(CyvivikFeatureValidationImp* self)
    {
        CyvivikFeatureValidation* native = (CyvivikFeatureValidation*)(self);
        ados(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikFeatureValidationImp* ConstructFeatureValidation(CyvivikFeatureValidationImp* self, CyvivikFeatureValidationImp* other)
    {
        CyvivikFeatureValidation* native = (CyvivikFeatureValidation*)(self);
        CyvivikFeatureValidation* nativeOther = (CyvivikFeatureValidation*)(other);
        ados(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adot teardown, then the usual 16-byte release when flags is odd.
    /// </summary>
    internal static unsafe void* DeletingDestructFeatureValidation(CyvivikFeatureValidationImp* self, uint flags)
    {
        CyvivikFeatureValidation* native = (CyvivikFeatureValidation*)(self);
        adot(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructFeatureValidation(CyvivikFeatureValidationImp* self)
    {
        CyvivikFeatureValidation* native = (CyvivikFeatureValidation*)(self);
        adot(native);
    }

    /// <summary>
    /// Reads the stored CyvivikFeatureIdError pointer from the storage's first 8 bytes.
    /// </summary>
    internal static unsafe CyvivikFeatureIdError* GetFeatureIdError(NativeFeatureIdErrorStorage* self)
    {
        CyvivikFeatureIdError* result = *(CyvivikFeatureIdError**)(self);
        return result;
    }

    /// <summary>
    /// Passes the whole storage to xtz; this wrapper does no work of its own.
    /// </summary>
    internal static unsafe void DestroyFeatureIdErrorStorage(NativeFeatureIdErrorStorage* self)
    {
        xtz(self);
    }

    /// <summary>
    /// Returns the storage's address typed as its base view; no offset is applied.
    /// </summary>
    internal static unsafe NativeStorageBase* GetStorageBase(NativeFeatureIdErrorStorage* self)
    {
        NativeStorageBase* result = (NativeStorageBase*)(self);
        return result;
    }

    /// <summary>
    /// Same zero-offset reinterpretation as GetStorageBase, for the wrapper type.
    /// </summary>
    internal static unsafe NativeStorageBase* GetWrapperStorageBase(NativeStorageWrapper* self)
    {
        NativeStorageBase* result = (NativeStorageBase*)(self);
        return result;
    }

    /// <summary>
    /// Identity pass-through for the error pointer; the result always equals the input.
    /// </summary>
    internal static unsafe CyvivikFeatureIdError* GetFeatureIdErrorPointer(CyvivikFeatureIdError* pointer)
    {
        CyvivikFeatureIdError* result = (pointer);
        return result;
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe NativeStorageBase* GetStorageValue(NativeStorageBase* self)
    {
        NativeStorageBase* result = (self);
        return result;
    }

    /// <summary>
    /// Another identity pass-through; null stays null.
    /// </summary>
    internal static unsafe CyvivikFeatureIdError* GetStoredFeatureIdErrorPointer(CyvivikFeatureIdError* pointer)
    {
        CyvivikFeatureIdError* result = (pointer);
        return result;
    }

    /// <summary>
    /// The deleter argument is unused. Only adol runs and no memory is released here, so the
    /// error's storage stays with its allocator.
    /// </summary>
    internal static unsafe void DeleteFeatureIdError(NativeStorageBase* deleter, CyvivikFeatureIdError* pointer)
    {
        adol(pointer);
    }

    /// <summary>
    /// Same adol teardown as DeleteFeatureIdError, plus a 24-byte free when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletingDestructNativeFeatureIdError(CyvivikFeatureIdError* self, uint flags)
    {
        adol(self);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 24ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagNineteen.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagNineteen.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Uses the same GCHandle-in-8-bytes scheme as the reactor handle, for a MethodInfo. The handle
    /// stays allocated until GCHandle.Free is called on the stored value.
    /// </summary>
    internal static unsafe MethodHandleHolder* AllocMethodInfoHandle(MethodHandleHolder* self, System.Reflection.MethodInfo method)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc((object)(method));
        System.IntPtr pointer = (System.IntPtr)(handle);
        *(long*)(self) = (long)(pointer);
        return self;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the slot and casts its Target to AnchorFeaturePE. The slot must
    /// hold a live handle created by ConstructAnchorFeaturePEHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Seltevel.Parametric.AnchorFeaturePE GetAnchorFeaturePE(AnchorFeaturePEHandle* self)
    {
        System.IntPtr pointer = (new System.IntPtr(*(long*)(self)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
        object target = (handle.Target);
        Seltevel.Parametric.AnchorFeaturePE result = (Seltevel.Parametric.AnchorFeaturePE)(target);
        return result;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot, mirroring FreeReactorHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void FreeAnchorFeaturePEHandle(AnchorFeaturePEHandle* self)
    {
        System.IntPtr pointer = (new System.IntPtr(*(long*)(self)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
        handle.Free();
        *(long*)(self) = 0L;
    }

    /// <summary>
    /// Pins nothing: GCHandle.Alloc with no type argument creates a normal handle, which keeps the
    /// feature reachable but lets the collector move it.
    /// </summary>
    internal static unsafe AnchorFeaturePEHandle* ConstructAnchorFeaturePEHandle(AnchorFeaturePEHandle* self, Seltevel.Parametric.AnchorFeaturePE feature)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc((object)(feature));
        System.IntPtr pointer = (System.IntPtr)(handle);
        *(long*)(self) = (long)(pointer);
        return self;
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwenty.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwenty.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// A guard that returns normally when IsBimAvailable is true and otherwise throws a plain
    /// System.Exception with a fixed message.
    /// </summary>
    internal static void EnsureBimLicense()
    {
        bool bimAvailable = Seltevel.Bim.BimUtilityFunctions.IsBimAvailable();
        if (!bimAvailable)
        {
            string message = "AnchoredBlocks API requires a BIM-license or higher!";
            System.Exception exception = (new System.Exception(message));
            throw exception;
        }
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwentyOne.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwentyOne.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwentyTwo.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwentyTwo.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwentyThree.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwentyThree.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Reinterprets self as CyvivikIFeature at the same address and runs acfy on it in place.
    /// </summary>
    internal static unsafe void DestructFeature(CyvivikFeatureImp* self)
    {
        CyvivikIFeature* native = (CyvivikIFeature*)(self);
        acfy(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwentyFour.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwentyFour.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// Converter construction through adtc, returning the same pointer.
    /// </summary>
    internal static unsafe CyvivikConverterImp* ConstructConverter(CyvivikConverterImp* self)
    {
        CyvivikSmConverter* native = (CyvivikSmConverter*)(self);
        adtc(native);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe CyvivikConverterImp* ConstructConverter(CyvivikConverterImp* self, CyvivikConverterImp* other)
    {
        CyvivikSmConverter* native = (CyvivikSmConverter*)(self);
        CyvivikSmConverter* nativeOther = (CyvivikSmConverter*)(other);
        adtc(native, nativeOther);
        return self;
    }

    /// <summary>
    /// adtd teardown, then a conditional 16-byte free driven by bit 0 of flags.
    /// </summary>
    internal static unsafe void* DeletingDestructConverter(CyvivikConverterImp* self, uint flags)
    {
        CyvivikSmConverter* native = (CyvivikSmConverter*)(self);
        adtd(native);
        unchecked
        {
            uint freeMemory = (unchecked((uint)(flags) & 1u));
            if (freeMemory != 0u)
            {
                delete((void*)(self), 16ul);
            }
        }
        void* result = (void*)(self);
        return result;
    }

    internal static unsafe void DestructConverter(CyvivikConverterImp* self)
    {
        CyvivikSmConverter* native = (CyvivikSmConverter*)(self);
        adtd(native);
    }

    internal static unsafe void delete(void* pointer, void* place, PlacementNewTagTwentyFive.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagTwentyFive.__clr_placement_new_t tag)
    {
        void* result = (_Where);
        return result;
    }

    /// <summary>
    /// When pdx is non-null, its value becomes an IntPtr and then a GCHandle through FromIntPtr,
    /// and that GCHandle struct is returned boxed as a ValueType. A null pdx yields null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe System.ValueType GetColor()
    {
        if (pdx != null)
        {
            System.IntPtr pointer = (new System.IntPtr(pdx));
            System.ValueType result = (System.ValueType)(System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer));
            return result;
        }
        return null;
    }

    /// <summary>
    /// pdx is cleared to 0 first and only then is value passed to xvg. GetColor returns null after
    /// this unless xvg writes pdx again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void SetColor(object value)
    {
        pdx = 0L;
        xvg(value);
        return;
    }

    /// <summary>
    /// The MarshalAs U1 attribute marshals the bool to native callers as a single byte. The method
    /// returns true exactly when GetColor returns a non-null value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasColor()
    {
        System.ValueType color = (GetColor());
        // The answer is built as a byte from the null test and compared back to 0 for the bool
        // return.
        byte result;
        if (color == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result != 0;
    }
}
