using System;
using Teigha.Geometry;
using Teigha.Runtime;
using IfcApi = Ice.IfcApi;
namespace Seltevel.Ifc;

/// <summary>
/// This wrapper class provides access to the OdIfcVariant class.
/// </summary>
public sealed class IfcVariant : DisposableWrapper
{
    /// <summary>
    /// Delete the unmanaged AcIfcVariant object.
    /// </summary>
    protected sealed unsafe override void DeleteUnmanagedObject()
    {
        // The native variant is destroyed in two steps. First its destructor runs, then its 8-byte
        // block is freed. The two calls must stay in this order.
        var pObj = GetImpObj();
        if (pObj != null)
        {
            Module1.IfcVariant_destroy(pObj);
            Module1.operatorDelete(pObj, 8);
        }
    }

    internal unsafe IfcApi.Variant* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (IfcApi.Variant*)ptr.ToPointer();
    }

    /// <summary>
    /// Returns the contained value as int
    /// </summary>
    public unsafe int GetInt => Module1.IfcVariant_GetInt(GetImpObj());

    /// <summary>
    /// Returns the contained value as uint
    /// </summary>
    public unsafe uint GetUInt => Module1.IfcVariant_GetUInt(GetImpObj());

    /// <summary>
    /// Returns the contained value as bool
    /// </summary>
    public unsafe bool GetBool => Module1.IfcVariant_GetBool(GetImpObj());

    /// <summary>
    /// Returns the contained value as double
    /// </summary>
    public unsafe double GetReal => Module1.IfcVariant_GetReal(GetImpObj());

    /// <summary>
    /// Returns the contained value as string
    /// </summary>
    public unsafe IfcString GetString
    {
        get
        {
            // An 8-byte native block is allocated for the result. The native getter fills it in,
            // and the returned wrapper takes ownership of it.
            var ifcPtr = (IfcApi.String*)Module1.operatorNew(8);
            IfcApi.String* ptr;
            try
            {
                ptr = ifcPtr != null ? Module1.IfcVariant_GetString(GetImpObj(), ifcPtr) : null;
            }
            catch
            {
                // If the native getter throws, the block has not been handed to any wrapper yet,
                // so it is freed here to avoid a leak.
                Module1.operatorDelete(ifcPtr, 8);
                throw;
            }
            IntPtr impl = new IntPtr(ptr);
            // If the allocation failed, ptr is null and a wrapper is still made around a zero
            // pointer.
            return IfcString.CreateIfcString(impl, autodelete: true);
        }
    }

    /// <summary>
    /// Returns the contained value as Entity
    /// </summary>
    public unsafe IfcEntity GetEntity
    {
        get
        {
            // This follows the same allocate, fill, and wrap pattern as GetString, with the block
            // owned by the returned wrapper.
            var ifcPtr = (IfcApi.Entity*)Module1.operatorNew(8);
            IfcApi.Entity* ptr;
            try
            {
                ptr = ifcPtr != null ? Module1.IfcVariant_GetEntity(GetImpObj(), ifcPtr) : null;
            }
            catch
            {
                Module1.operatorDelete(ifcPtr, 8);
                throw;
            }
            IntPtr impl = new IntPtr(ptr);
            return IfcEntity.CreateIfcEntity(impl, autodelete: true);
        }
    }

    /// <summary>
    /// Returns the contained value as Logical
    /// </summary>
    public unsafe IfcLogical GetLogical
    {
        get
        {
            // This follows the same allocate, fill, and wrap pattern, here for a logical value.
            var ifcPtr = (IfcApi.Logical*)Module1.operatorNew(8);
            IfcApi.Logical* ptr;
            try
            {
                ptr = ifcPtr != null ? Module1.IfcVariant_GetLogical(GetImpObj(), ifcPtr) : null;
            }
            catch
            {
                Module1.operatorDelete(ifcPtr, 8);
                throw;
            }
            IntPtr impl = new IntPtr(ptr);
            return IfcLogical.CreateIfcLogical(impl, autodelete: true);
        }
    }

    /// <summary>
    /// Returns the contained value as Enum
    /// </summary>
    public unsafe IfcEnumValue GetEnum
    {
        get
        {
            // This follows the same allocate, fill, and wrap pattern, here for an enum value.
            var ifcPtr = (IfcApi.EnumValue*)Module1.operatorNew(8);
            IfcApi.EnumValue* ptr;
            try
            {
                ptr = ifcPtr != null ? Module1.IfcVariant_GetEnum(GetImpObj(), ifcPtr) : null;
            }
            catch
            {
                Module1.operatorDelete(ifcPtr, 8);
                throw;
            }
            IntPtr impl = new IntPtr(ptr);
            return IfcEnumValue.CreateIfcEnumValue(impl, autodelete: true);
        }
    }
}
