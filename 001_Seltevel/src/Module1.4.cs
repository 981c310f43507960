/*
 * Low-level helpers that move raw pointers, allocate and free native storage, and turn native IFC
 * values and reactor objects into managed ones. Pointer-sized fields are read and written as
 * 64-bit integers at the start of each struct. The allocation helpers cap an element count so its
 * byte size fits in a ulong, then send small requests to @new and large ones to rsm. Each Delete*
 * helper runs a type-specific cleanup routine and frees the storage only when bit 0 of flags is
 * set. Reactor handles keep a GCHandle in an 8-byte native slot, so every Allocate or Copy call
 * needs exactly one matching Free.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Seltevel.Ifc;

internal partial class Module1
{
    /// <summary>
    /// Writes the 8-byte value found at _New_val into the slot at _Val and returns what the slot
    /// held before, as a plain read then write with no atomicity. For example, a slot holding A and
    /// a source holding B leave the slot holding B, and the call returns A. The source slot is not
    /// changed.
    /// </summary>
    internal static unsafe AcDbObjectId* ExchangeObjectIdPointer(AcDbObjectId** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (AcDbObjectId*)previous;
    }

    /// <summary>
    /// Returns its argument unchanged. This Identity and every other IdentityN overload in this
    /// class does no conversion, check or copy.
    /// </summary>
    internal static unsafe std.CimAllocator* Identity2([In][Out] std.CimAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same swap as ExchangeObjectIdPointer, for a slot pointing at the 152-byte blocks that
    /// AllocateCims hands out: the slot takes *_New_val and the old pointer is returned.
    /// </summary>
    internal static unsafe std.OpaqueBlock027Of152* ExchangeCimPointer(std.OpaqueBlock027Of152** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.OpaqueBlock027Of152*)previous;
    }

    internal static unsafe void DestroyObjectIdRange(AcDbObjectId* _First, AcDbObjectId* _Last, [In][Out] std.ObjectIdAllocator* _Al)
    {
    }

    internal static unsafe void ReleaseGeomSetHandle([In][Out] std.GeomSetHandle* handle)
    {
        // The handle's first 8 bytes hold the buffer pointer. Read as unsigned, only zero fails
        // the test, so an empty handle is left alone and uyr is never given a null pointer.
        ulong pointer = (ulong)*(long*)handle;
        if (0uL < pointer)
        {
            uyr((std.GeomSetBuffer*)pointer);
        }
    }

    internal static unsafe void ReleaseCimHandle([In][Out] std.CimHandle* handle)
    {
        // Same zero guard as ReleaseGeomSetHandle, but a non-zero pointer goes to uyn instead of
        // uyr.
        ulong pointer = (ulong)*(long*)handle;
        if (0uL < pointer)
        {
            uyn((std.ObjectIdBuffer*)pointer);
        }
    }

    internal static unsafe std.ObjectIdBufferRef* Identity([In][Out] std.ObjectIdBufferRef* value)
    {
        return value;
    }

    internal static unsafe std.GeomSetBufferRef* Identity([In][Out] std.GeomSetBufferRef* value)
    {
        return value;
    }

    internal static unsafe void ReserveObjectIdBuffer([In][Out] std.ObjectIdBuffer* buffer, ulong _Newcapacity)
    {
        // MaxElementCount ignores the buffer and returns a fixed ceiling, so any _Newcapacity
        // above 2305843009213693951 reaches vaq before the call to vas.
        if (MaxElementCount(buffer) < _Newcapacity)
        {
            vaq();
        }

        vas(buffer, _Newcapacity);
    }

    internal static unsafe std.ObjectIdAllocator* Identity([In][Out] std.ObjectIdAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe void ReserveGeomSetBuffer([In][Out] std.GeomSetBuffer* buffer, ulong _Newcapacity)
    {
        // Uses the same check as ReserveObjectIdBuffer, with the 121360158379668102 ceiling and
        // vav/vaw in place of vaq/vas.
        if (MaxElementCount(buffer) < _Newcapacity)
        {
            vav();
        }

        vaw(buffer, _Newcapacity);
    }

    internal static unsafe std.CimAllocator* Identity([In][Out] std.CimAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the same ceiling that AllocateObjectIds enforces. It is the largest count whose size
    /// at 8 bytes each still fits in a ulong: 2305843009213693951 × 8 = 18446744073709551608. The
    /// buffer pointer is never read.
    /// </summary>
    internal static unsafe ulong MaxElementCount([In][Out] std.ObjectIdBuffer* buffer)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Returns the ceiling shared with AllocateCims and CimByteSize: 121360158379668102 × 152 =
    /// 18446744073709551504, the largest multiple of 152 that fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxElementCount([In][Out] std.GeomSetBuffer* buffer)
    {
        return 121360158379668102uL;
    }

    /// <summary>
    /// Allocator-side copy of the buffer bound. If the constants here and in the buffer overload
    /// diverge, reserving and allocating would accept different counts.
    /// </summary>
    internal static unsafe ulong MaxElementCount([In][Out] std.ObjectIdAllocator* allocator)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe ulong MaxElementCount([In][Out] std.CimAllocator* allocator)
    {
        return 121360158379668102uL;
    }

    internal static unsafe AcDbObjectId** Identity([In][Out] AcDbObjectId** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the element pointer currently held in the iterator slot, taken from the 8 bytes at
    /// _It. ReadObjectId2 and ReadObjectId3 do the same.
    /// </summary>
    internal static unsafe AcDbObjectId* ReadObjectId([In][Out] AcDbObjectId** _It)
    {
        return (AcDbObjectId*)*(long*)_It;
    }

    internal static unsafe AcDbObjectId* Identity([In][Out] AcDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ObjectIdAllocator* Identity2([In][Out] std.ObjectIdAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AcDbObjectId** Identity2([In][Out] AcDbObjectId** _Arg)
    {
        return _Arg;
    }

    internal static unsafe AcDbObjectId** Identity3([In][Out] AcDbObjectId** _Arg)
    {
        return _Arg;
    }

    internal static unsafe AcDbObjectId* ReadObjectId2([In][Out] AcDbObjectId** _Val)
    {
        return (AcDbObjectId*)*(long*)_Val;
    }

    internal static unsafe std.OpaqueBlock027Of152* Identity([In][Out] std.OpaqueBlock027Of152* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.CimAllocator* Identity3([In][Out] std.CimAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.OpaqueBlock027Of152** Identity([In][Out] std.OpaqueBlock027Of152** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.OpaqueBlock027Of152** Identity2([In][Out] std.OpaqueBlock027Of152** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the current element pointer from a slot of 152-byte blocks. ReadCim2 is identical.
    /// </summary>
    internal static unsafe std.OpaqueBlock027Of152* ReadCim([In][Out] std.OpaqueBlock027Of152** _It)
    {
        return (std.OpaqueBlock027Of152*)*(long*)_It;
    }

    internal static unsafe std.ObjectIdBuffer* Identity([In][Out] std.ObjectIdBuffer* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The first parameter is ignored; only _Ptr reaches uyn, the routine also used by
    /// ReleaseCimHandle and DeleteObjectIdBuffer.
    /// </summary>
    internal static unsafe void ReleaseObjectIdBuffer([In][Out] std.ObjectIdBufferRef* unused, [In][Out] std.ObjectIdBuffer* _Ptr)
    {
        uyn(_Ptr);
    }

    internal static unsafe BimApi.MatchingGeomSets* Identity([In][Out] BimApi.MatchingGeomSets* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Treats the geom-set object as a GeomSetBuffer for uyr with no pointer offset, so the buffer
    /// layout must begin at the object's first byte.
    /// </summary>
    internal static unsafe void ReleaseGeomSets([In][Out] std.GeomSetBufferRef* unused, BimApi.MatchingGeomSets* _Ptr)
    {
        uyr((std.GeomSetBuffer*)_Ptr);
    }

    internal static unsafe std.OpaqueBlock027Of152* Identity2([In][Out] std.OpaqueBlock027Of152* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// A 152-byte block is released through uyn, the ObjectIdBuffer routine, after a plain cast
    /// with no adjustment.
    /// </summary>
    internal static unsafe void ReleaseCimBuffer([In][Out] std.CimAllocator* unused, std.OpaqueBlock027Of152* _Ptr)
    {
        uyn((std.ObjectIdBuffer*)_Ptr);
    }

    /// <summary>
    /// Takes the count by pointer and forwards its value, so the bound check and size split in
    /// AllocateObjectIds apply unchanged. *_Count is not written.
    /// </summary>
    internal static unsafe AcDbObjectId* AllocateObjectIdArray([In][Out] std.ObjectIdAllocator* _Al, ulong* _Count)
    {
        return AllocateObjectIds(_Al, *_Count);
    }

    /// <summary>
    /// Forwards *_Count to AllocateCims, so the 152-byte element size and its ceiling apply.
    /// </summary>
    internal static unsafe std.OpaqueBlock027Of152* AllocateCimArray([In][Out] std.CimAllocator* _Al, ulong* _Count)
    {
        return AllocateCims(_Al, *_Count);
    }

    /// <summary>
    /// Every Delete* helper below has this shape: cleanup runs first, then bit 0 of flags decides
    /// whether the storage, 24 bytes here, is also freed. Flags 0 leaves the memory to the caller
    /// and flags 1 frees it. The incoming pointer is returned either way, and after a freeing call
    /// it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteObjectIdBuffer([In][Out] std.ObjectIdBuffer* buffer, uint flags)
    {
        uyn(buffer);
        if ((flags & 1) != 0)
        {
            delete((void*)buffer, 24uL);
        }

        return (void*)buffer;
    }

    /// <summary>
    /// Frees 48 bytes when bit 0 is set. Like ReleaseGeomSets, it views the object as a
    /// GeomSetBuffer for uyr.
    /// </summary>
    internal static unsafe void* DeleteGeomSets([In][Out] BimApi.MatchingGeomSets* geomSets, uint flags)
    {
        uyr((std.GeomSetBuffer*)geomSets);
        if ((flags & 1) != 0)
        {
            delete((void*)geomSets, 48uL);
        }

        return (void*)geomSets;
    }

    /// <summary>
    /// Cleanup goes through uyn, as for ObjectIdBuffer. The freed size of 152 bytes matches the
    /// element size used by AllocateCims.
    /// </summary>
    internal static unsafe void* DeleteCimBuffer([In][Out] std.OpaqueBlock027Of152* block, uint flags)
    {
        uyn((std.ObjectIdBuffer*)block);
        if ((flags & 1) != 0)
        {
            delete((void*)block, 152uL);
        }

        return (void*)block;
    }

    internal static unsafe void ResetCimRange([In][Out] std.CimRangeHelper* helper)
    {
    }

    internal static unsafe void ConstructObjectIdRange(std.ObjectIdBuffer* buffer, AcDbObjectId* first, AcDbObjectId* last)
    {
    }

    internal static unsafe AcDbObjectId* AllocateObjectIds(std.ObjectIdAllocator* allocator, ulong _Count)
    {
        if (2305843009213693951uL < _Count)
        {
            rkc();
        }

        ulong byteCount = _Count * 8;
        return (AcDbObjectId*)(byteCount == 0 ? null : (byteCount < 4096 ? @new(byteCount) : rsm(byteCount)));
    }

    internal static unsafe void CopyCimRange([In][Out] std.GeomSetBuffer* buffer, std.OpaqueBlock027Of152* first, std.OpaqueBlock027Of152* last)
    {
    }

    internal static unsafe std.OpaqueBlock027Of152* AllocateCims([In][Out] std.CimAllocator* allocator, ulong _Count)
    {
        if (121360158379668102uL < _Count)
        {
            rkc();
        }

        ulong byteCount = _Count * 152;
        return (std.OpaqueBlock027Of152*)(byteCount == 0 ? null : (byteCount < 4096 ? @new(byteCount) : rsm(byteCount)));
    }

    internal static unsafe AcDbObjectId* Identity2([In][Out] AcDbObjectId* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe AcDbObjectId* ReadObjectId3([In][Out] AcDbObjectId** _It)
    {
        return (AcDbObjectId*)*(long*)_It;
    }

    internal static unsafe std.OpaqueBlock027Of152* ReadCim2([In][Out] std.OpaqueBlock027Of152** _It)
    {
        return (std.OpaqueBlock027Of152*)*(long*)_It;
    }

    internal static unsafe std.OpaqueBlock027Of152** Identity3([In][Out] std.OpaqueBlock027Of152** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the byte size of _Count blocks of 152 bytes after the same ceiling check as
    /// AllocateCims. For example, 3 blocks give 456 and 0 gives 0.
    /// </summary>
    internal static ulong CimByteSize(ulong _Count)
    {
        if (121360158379668102uL < _Count)
        {
            rkc();
        }

        return _Count * 152;
    }

    internal static unsafe AcDbObjectId* Identity3([In][Out] AcDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AcDbObjectId* Identity4([In][Out] AcDbObjectId* _Val)
    {
        return _Val;
    }

    internal static unsafe AcDbObjectId* Identity5([In][Out] AcDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.OpaqueBlock027Of152* Identity3([In][Out] std.OpaqueBlock027Of152* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.OpaqueBlock027Of152* Identity4([In][Out] std.OpaqueBlock027Of152* _Arg)
    {
        return _Arg;
    }

    internal static unsafe AcDbObjectId* Identity6([In][Out] AcDbObjectId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.OpaqueBlock027Of152* Identity5([In][Out] std.OpaqueBlock027Of152* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement delete paired with the PlacementNew overload below that takes the same marker
    /// type. It frees nothing because that PlacementNew allocates nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, ea.__clr_placement_new_t marker)
    {
    }

    /// <summary>
    /// Placement form: the size is ignored and _Where comes back as is, so the object is built in
    /// memory the caller already owns.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ea.__clr_placement_new_t marker)
    {
        return _Where;
    }

    /// <summary>
    /// Plain enum cast that relies on both enums sharing numeric values. A value with no named
    /// member in the target passes through unchanged rather than failing.
    /// </summary>
    internal static Ice.EIfcSchemaId convert(IfcSchemaId scm)
    {
        return (Ice.EIfcSchemaId)scm;
    }

    /// <summary>
    /// Numeric cast between result enums, with the same shared-value requirement as the schema
    /// conversion above.
    /// </summary>
    internal static IfcResult convert(Ice.IfcApi.Result res)
    {
        return (IfcResult)res;
    }

    /// <summary>
    /// zlj reports the variant's kind. Bool, Int, UInt and Real values are read out directly and
    /// boxed. Each other listed kind is built into newly allocated 8-byte native storage and
    /// wrapped in a managed object. An unlisted kind leaves result null, so callers must handle a
    /// null return.
    /// </summary>
    internal static unsafe object convert(Ice.IfcApi.Variant* variant)
    {
        object result = null;
        switch (zlj(variant))
        {
            case Ice.IfcApi.ValueType.Bool:
                result = zli(variant);
                break;
            case Ice.IfcApi.ValueType.Int:
                result = zlh(variant);
                break;
            case Ice.IfcApi.ValueType.UInt:
                result = zlg(variant);
                break;
            case Ice.IfcApi.ValueType.Real:
                result = zlf(variant);
                break;
            case Ice.IfcApi.ValueType.String:
            {
                // Guarded construction: if @new returns null, value stays null and the wrapper is
                // built around a null pointer. If zle throws, constructed stays false and the
                // finally frees the 8 bytes before the exception leaves. On success the storage is
                // not freed here.
                Ice.IfcApi.String* storage = (Ice.IfcApi.String*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.String* value;
                try
                {
                    value = storage != null ? zle(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                // true is passed as the second argument here and for every other wrapper built in
                // this switch.
                result = IfcString.CreateIfcString(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Entity:
            {
                // Same guarded allocate-then-build steps as the String case, with zld filling the
                // storage.
                Ice.IfcApi.Entity* storage = (Ice.IfcApi.Entity*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.Entity* value;
                try
                {
                    value = storage != null ? zld(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcEntity.CreateIfcEntity(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Logical:
            {
                Ice.IfcApi.Logical* storage = (Ice.IfcApi.Logical*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.Logical* value;
                try
                {
                    value = storage != null ? zlc(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcLogical.CreateIfcLogical(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Binary:
            {
                // Binary values use zlb with the same cleanup on failure.
                Ice.IfcApi.Binary* storage = (Ice.IfcApi.Binary*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.Binary* value;
                try
                {
                    value = storage != null ? zlb(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcBinary.CreateIfcBinary(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Guid:
            {
                Ice.IfcApi.Guid* storage = (Ice.IfcApi.Guid*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.Guid* value;
                try
                {
                    value = storage != null ? zla(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcGuid.CreateIfcGuid(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Enum:
            {
                // Enum values use zkz; as in the other cases, a failed build frees only this
                // case's 8-byte storage.
                Ice.IfcApi.EnumValue* storage = (Ice.IfcApi.EnumValue*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.EnumValue* value;
                try
                {
                    value = storage != null ? zkz(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcEnumValue.CreateIfcEnumValue(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Select:
            {
                Ice.IfcApi.SelectValue* storage = (Ice.IfcApi.SelectValue*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.SelectValue* value;
                try
                {
                    value = storage != null ? zky(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcSelectValue.CreateIfcSelectValue(new IntPtr(value), true);
                break;
            }
            case Ice.IfcApi.ValueType.Vector:
            {
                // Vector values use zkx; this is the last listed kind, so any kind after it falls
                // through to the null result.
                Ice.IfcApi.VectorValue* storage = (Ice.IfcApi.VectorValue*)@new(8uL);
                bool constructed = false;
                Ice.IfcApi.VectorValue* value;
                try
                {
                    value = storage != null ? zkx(variant, storage) : null;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)storage, 8uL);
                    }
                }

                result = IfcVectorValue.CreateIfcVectorValue(new IntPtr(value), true);
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Runs zkv on the entity, then frees its 8-byte slot only when bit 0 of flags is set.
    /// DestroyEntity applies the same zkv without freeing.
    /// </summary>
    internal static unsafe void* DeleteIfcEntity(Ice.IfcApi.Entity* entity, uint flags)
    {
        zkv(entity);
        if ((flags & 1) != 0)
        {
            delete((void*)entity, 8uL);
        }

        return (void*)entity;
    }

    internal static unsafe void* DeleteIfcGuid(Ice.IfcApi.Guid* guid, uint flags)
    {
        zkl(guid);
        if ((flags & 1) != 0)
        {
            delete((void*)guid, 8uL);
        }

        return (void*)guid;
    }

    internal static unsafe void* DeleteIfcBinary(Ice.IfcApi.Binary* binary, uint flags)
    {
        zkd(binary);
        if ((flags & 1) != 0)
        {
            delete((void*)binary, 8uL);
        }

        return (void*)binary;
    }

    /// <summary>
    /// Strings use zll for cleanup before the optional 8-byte free.
    /// </summary>
    internal static unsafe void* DeleteIfcString(Ice.IfcApi.String* str, uint flags)
    {
        zll(str);
        if ((flags & 1) != 0)
        {
            delete((void*)str, 8uL);
        }

        return (void*)str;
    }

    /// <summary>
    /// Headers go through zjj. Like the other IFC wrappers here, each occupies 8 bytes.
    /// </summary>
    internal static unsafe void* DeleteIfcHeader(Ice.IfcApi.Header* header, uint flags)
    {
        zjj(header);
        if ((flags & 1) != 0)
        {
            delete((void*)header, 8uL);
        }

        return (void*)header;
    }

    internal static unsafe void* DeleteIfcLogical(Ice.IfcApi.Logical* logical, uint flags)
    {
        zio(logical);
        if ((flags & 1) != 0)
        {
            delete((void*)logical, 8uL);
        }

        return (void*)logical;
    }

    internal static unsafe void* DeleteIfcEnumValue(Ice.IfcApi.EnumValue* enumValue, uint flags)
    {
        zif(enumValue);
        if ((flags & 1) != 0)
        {
            delete((void*)enumValue, 8uL);
        }

        return (void*)enumValue;
    }

    /// <summary>
    /// The _bstr_t slot holds one pointer. A non-zero value is passed to tuj and the slot is
    /// zeroed, so a second call finds 0 and skips tuj. An empty slot goes straight to the optional
    /// 8-byte free.
    /// </summary>
    internal static unsafe void* DeleteBstr(_bstr_t* bstr, uint flags)
    {
        ulong data = (ulong)*(long*)bstr;
        if (0uL < data)
        {
            tuj(data);
            *(long*)bstr = 0L;
        }

        if ((flags & 1) != 0)
        {
            delete((void*)bstr, 8uL);
        }

        return (void*)bstr;
    }

    internal static unsafe void* DeleteIfcVectorValue(Ice.IfcApi.VectorValue* vectorValue, uint flags)
    {
        zib(vectorValue);
        if ((flags & 1) != 0)
        {
            delete((void*)vectorValue, 8uL);
        }

        return (void*)vectorValue;
    }

    internal static unsafe void* DeleteIfcSelectValue(Ice.IfcApi.SelectValue* selectValue, uint flags)
    {
        zht(selectValue);
        if ((flags & 1) != 0)
        {
            delete((void*)selectValue, 8uL);
        }

        return (void*)selectValue;
    }

    /// <summary>
    /// The array's first 8 bytes are read as the base address, and the element is at base + _Pos *
    /// 8; for _Pos 3 that is base + 24. Nothing compares _Pos with the element count, so the caller
    /// must keep it in range.
    /// </summary>
    internal static unsafe Ice.IfcApi.Entity* GetEntityAt(std.EntityArray* entities, ulong _Pos)
    {
        return (Ice.IfcApi.Entity*)(*(long*)entities + (long)(_Pos * 8));
    }

    internal static unsafe void ClearEntities(std.EntityArray* entities)
    {
        ven(entities);
    }

    /// <summary>
    /// Reinterprets the same address as a view with no offset, so the array and view layouts must
    /// begin identically.
    /// </summary>
    internal static unsafe std.EntityArrayView* CastToEntityArrayView(std.EntityArray* entities)
    {
        return (std.EntityArrayView*)entities;
    }

    internal static unsafe std.EntityArrayView* CastToEntityArrayView(std.EntityArrayRef* entities)
    {
        return (std.EntityArrayView*)entities;
    }

    internal static unsafe Ice.IfcApi.Entity* Identity(Ice.IfcApi.Entity* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Only _Ptr is used. zkv runs in place and the 8-byte storage stays allocated.
    /// </summary>
    internal static unsafe void DestroyEntity(std.EntityArrayView* unused, Ice.IfcApi.Entity* _Ptr)
    {
        zkv(_Ptr);
    }

    /// <summary>
    /// Another placement pair, told apart only by the marker's type; it follows the same
    /// no-allocation rule.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, md.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, md.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, of.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, of.__clr_placement_new_t marker)
    {
        return _Where;
    }

    /// <summary>
    /// Passes false as the second argument, while CreateImportContext passes true for its context.
    /// </summary>
    internal static unsafe ExportContext CreateExportContext([In][Out] BimIfcExportReactorInstance.Context* context)
    {
        return ExportContext.CreateExportContext(new IntPtr(context), false);
    }

    /// <summary>
    /// Unboxes propVal as double: a boxed int or float throws InvalidCastException instead of
    /// converting, and null throws NullReferenceException.
    /// </summary>
    internal static unsafe void SetNativeDouble([In][Out] double* nativeProp, object propVal)
    {
        *nativeProp = (double)propVal;
    }

    [SecuritySafeCritical]
    internal static unsafe IFCExportReactor GetExportReactor([In][Out] ExportReactorHandle* reactorHandle)
    {
        // The slot stores the IntPtr form of a GCHandle. Converting it back and reading Target
        // yields the reactor, and the cast throws if the target has another type.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)reactorHandle);
        return (IFCExportReactor)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeExportReactorHandle([In][Out] ExportReactorHandle* reactorHandle)
    {
        // Frees the GCHandle, which lets the reactor be collected, then zeroes the slot. Each
        // handle must be freed once, and GetExportReactor must not be called on it afterwards.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)reactorHandle);
        gCHandle.Free();
        *(long*)reactorHandle = 0L;
    }

    [SpecialName]
    internal static unsafe ExportReactorHandle* CopyExportReactorHandle([In][Out] ExportReactorHandle* reactorHandle, [In][Out] ExportReactorHandle* r)
    {
        // Copying allocates a second GCHandle to the same target rather than sharing the slot
        // value, so source and copy each hold their own handle and each needs its own Free. The
        // previous contents of reactorHandle are overwritten without being freed, so it must not
        // already hold a live handle.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)r);
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(void**)reactorHandle = intPtr.ToPointer();
        return reactorHandle;
    }

    internal static unsafe ExportReactorHandle* AllocateExportReactorHandle([In][Out] ExportReactorHandle* reactorHandle, IFCExportReactor t)
    {
        // GCHandle.Alloc without a type gives a normal handle. It keeps t reachable until
        // FreeExportReactorHandle runs but does not pin it.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(void**)reactorHandle = intPtr.ToPointer();
        return reactorHandle;
    }

    internal static unsafe void delete(void* pointer, void* place, kz.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, kz.__clr_placement_new_t marker)
    {
        return _Where;
    }

    /// <summary>
    /// Runs zok on the same address viewed as BimIfcImportInfo, then frees the 8-byte slot only
    /// when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteImportInfo([In][Out] BimImportInfoImp* importInfo, uint flags)
    {
        zok((BimIfcImportInfo*)importInfo);
        if ((flags & 1) != 0)
        {
            delete((void*)importInfo, 8uL);
        }

        return (void*)importInfo;
    }

    internal static unsafe void DestroyImportInfo([In][Out] BimImportInfoImp* importInfo)
    {
        zok((BimIfcImportInfo*)importInfo);
    }

    /// <summary>
    /// Runs zoj in place and returns the same pointer, so a call can follow a placement allocation
    /// directly. DestroyImportInfo undoes it with zok and frees nothing.
    /// </summary>
    internal static unsafe BimImportInfoImp* InitializeImportInfo([In][Out] BimImportInfoImp* importInfo)
    {
        zoj((BimIfcImportInfo*)importInfo);
        return importInfo;
    }

    internal static unsafe ImportContext CreateImportContext([In][Out] BimIfcImportReactorInstance.Context* context)
    {
        return ImportContext.CreateImportContext(new IntPtr(context), true);
    }

    /// <summary>
    /// Forwards to zni through a pointer cast with no offset.
    /// </summary>
    internal static unsafe void DisposeImportReactorInstance([In][Out] MgdBimIfcImportReactorInstance* instance)
    {
        zni((BimIfcImportReactorInstance*)instance);
    }

    /// <summary>
    /// Same guarded construction as in convert, with zku building the entity from project. A null
    /// allocation gives a wrapper around a null pointer, and an exception from zku frees the 8
    /// bytes before it propagates.
    /// </summary>
    internal static unsafe IfcEntity GetProjectEntity(Ice.IfcApi.Entity* project)
    {
        Ice.IfcApi.Entity* storage = (Ice.IfcApi.Entity*)@new(8uL);
        bool constructed = false;
        Ice.IfcApi.Entity* entity;
        try
        {
            if (storage != null)
            {
                entity = zku(storage, project);
                constructed = true;
            }
            else
            {
                entity = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)storage, 8uL);
            }
        }

        return IfcEntity.CreateIfcEntity(new IntPtr(entity), true);
    }

    [SecuritySafeCritical]
    internal static unsafe IFCImportReactor GetImportReactor([In][Out] ImportReactorHandle* reactorHandle)
    {
        // Import-side twin of GetExportReactor, reading the same kind of GCHandle slot.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)reactorHandle);
        return (IFCImportReactor)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeImportReactorHandle([In][Out] ImportReactorHandle* reactorHandle)
    {
        // Frees and zeroes under the same free-once rule as FreeExportReactorHandle.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)reactorHandle);
        gCHandle.Free();
        *(long*)reactorHandle = 0L;
    }

    [SpecialName]
    internal static unsafe ImportReactorHandle* CopyImportReactorHandle([In][Out] ImportReactorHandle* reactorHandle, [In][Out] ImportReactorHandle* r)
    {
        // Allocates a separate handle for the copy, as CopyExportReactorHandle does, under the
        // same overwrite precondition.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)r);
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(void**)reactorHandle = intPtr.ToPointer();
        return reactorHandle;
    }

    internal static unsafe ImportReactorHandle* AllocateImportReactorHandle([In][Out] ImportReactorHandle* reactorHandle, IFCImportReactor t)
    {
        // Normal, unpinned handle that keeps t alive until FreeImportReactorHandle.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(void**)reactorHandle = intPtr.ToPointer();
        return reactorHandle;
    }

    internal static unsafe void delete(void* pointer, void* place, ep.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ep.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ab.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ab.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, eg.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, eg.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, jr.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, jr.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ac.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ac.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ga.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ga.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, em.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, em.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, gp.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, gp.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, gd.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, gd.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, mx.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, mx.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, gg.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, gg.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, li.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, li.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, kl.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, kl.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ic.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ic.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, at.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, at.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, el.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, el.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, gs.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, gs.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fz.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, fz.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, hh.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, hh.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, mc.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, mc.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ds.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ds.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ko.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ko.__clr_placement_new_t marker)
    {
        return _Where;
    }

    /// <summary>
    /// Runs aabu with the requested data type on the storage and returns the same pointer. aabt is
    /// the matching cleanup used by DeleteAttribVariant and ClearAttribVariant.
    /// </summary>
    internal static unsafe AttribVariantImp* InitializeAttribVariant([In][Out] AttribVariantImp* variant, CyvivikCvDataType type)
    {
        aabu((CyvivikCvAttribVariant*)variant, type);
        return variant;
    }

    internal static unsafe void* DeleteAttribVariant([In][Out] AttribVariantImp* variant, uint flags)
    {
        aabt((CyvivikCvAttribVariant*)variant);
        if ((flags & 1) != 0)
        {
            delete((void*)variant, 8uL);
        }

        return (void*)variant;
    }

    /// <summary>
    /// Runs aabt without freeing, for a variant whose storage the caller keeps.
    /// </summary>
    internal static unsafe void ClearAttribVariant([In][Out] AttribVariantImp* variant)
    {
        aabt((CyvivikCvAttribVariant*)variant);
    }

    /// <summary>
    /// Placement pair for another marker type; the delete side stays empty because nothing was
    /// allocated.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, lx.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, lx.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, cv.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, cv.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ck.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ck.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, me.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, me.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fq.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, fq.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fi.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, fi.__clr_placement_new_t marker)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bq.__clr_placement_new_t marker)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bq.__clr_placement_new_t marker)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the block pointer held in the wrapper's first 8 bytes without releasing or changing
    /// anything.
    /// </summary>
    internal static unsafe std.OpaqueBlock002Of32* ReadCke([In][Out] std.CkeWrapper* wrapper)
    {
        return (std.OpaqueBlock002Of32*)*(long*)wrapper;
    }

    /// <summary>
    /// Delegates to vhh.
    /// </summary>
    internal static unsafe void ClearCkeWrapper(std.CkeWrapper* wrapper)
    {
        vhh(wrapper);
    }

    /// <summary>
    /// Returns the pointer held in the holder's first 8 bytes and leaves the holder unchanged.
    /// </summary>
    internal static unsafe CyvivikCvCivil3dEntityInfo* ReadCivil3dEntityInfo([In][Out] std.Civil3dEntityHolder* holder)
    {
        return (CyvivikCvCivil3dEntityInfo*)*(long*)holder;
    }

    /// <summary>
    /// Stores through vht rather than a raw 8-byte write, unlike the read above.
    /// </summary>
    internal static unsafe void WriteCivil3dEntityInfo([In][Out] std.Civil3dEntityHolder* holder, CyvivikCvCivil3dEntityInfo* _Val)
    {
        vht(holder, _Val);
    }

    /// <summary>
    /// Delegates to vhi.
    /// </summary>
    internal static unsafe void ClearCivil3dEntityHolder(std.Civil3dEntityHolder* holder)
    {
        vhi(holder);
    }

    /// <summary>
    /// These casts reinterpret the same address with no offset, so each source type must share its
    /// leading layout with EntityInfoBase or EntityInfoView.
    /// </summary>
    internal static unsafe std.EntityInfoBase* CastToEntityInfoBase([In][Out] std.CkeWrapper* wrapper)
    {
        return (std.EntityInfoBase*)wrapper;
    }

    internal static unsafe std.EntityInfoBase* CastToEntityInfoBase([In][Out] std.EntityInfoSlot* slot)
    {
        return (std.EntityInfoBase*)slot;
    }

    internal static unsafe std.EntityInfoView* CastToEntityInfoView([In][Out] std.Civil3dEntityHolder* holder)
    {
        return (std.EntityInfoView*)holder;
    }

    internal static unsafe std.EntityInfoView* CastToEntityInfoView([In][Out] std.EntityInfoViewRef* viewRef)
    {
        return (std.EntityInfoView*)viewRef;
    }

    internal static unsafe std.OpaqueBlock002Of32* Identity([In][Out] std.OpaqueBlock002Of32* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.CkeWrapper* Identity([In][Out] std.CkeWrapper* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapEntityInfoBase([In][Out] std.EntityInfoBase* _Left, std.EntityInfoBase* _Right)
    {
    }

    internal static unsafe CyvivikCvCivil3dEntityInfo* Identity([In][Out] CyvivikCvCivil3dEntityInfo* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.EntityInfoBase* Identity([In][Out] std.EntityInfoBase* value)
    {
        return value;
    }

    /// <summary>
    /// Returns the view pointer unchanged, like the other Identity overloads.
    /// </summary>
    internal static unsafe std.EntityInfoView* Identity([In][Out] std.EntityInfoView* value)
    {
        return value;
    }
}
