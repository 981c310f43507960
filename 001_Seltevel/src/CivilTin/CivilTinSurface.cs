/*
 * Wraps a native TIN surface as a managed entity. GetImpObj casts the stored unmanaged pointer to
 * the surface type through rxCast. Merge passes two wrapped surfaces to the native merge and wraps
 * the returned pointer in a new surface created with autoDelete true. Name and Description copy
 * native character strings into managed strings.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Seltevel.CivilTin;
/// <summary>
/// CivilTinSurface
/// </summary>
[Wrapper("WelsaviaCvDbTinSurface")]
public class CivilTinSurface : Entity
{
    internal unsafe AcDbCivilTinSurface* GetImpObj()
    {
        return (AcDbCivilTinSurface*)Module1.rxCast((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }
    protected internal CivilTinSurface(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }


    /// <summary>
    /// 合并两个Surface
    /// </summary>
    /// <param name="theOne"></param>
    /// <param name="theOther"></param>
    /// <returns></returns>
    public static unsafe CivilTinSurface Merge(CivilTinSurface theOne, CivilTinSurface theOther)
    {
        // If either argument is null, the result is null rather than an exception, so callers must
        // check it.
        if (theOne != null && theOther != null)
        {
            var result = Module1.acdbCivilMergeTinSurfaces(theOne.GetImpObj(), theOther.GetImpObj());
            // A null native result also gives null, so no wrapper is ever built around a null
            // pointer.
            if (result == null)
                return null;
            IntPtr unmanagedPointer = new IntPtr(result);
            return new CivilTinSurface(unmanagedPointer, true);
        }
        return null;
    }

    /// <summary>
    /// Name
    /// </summary>
    public virtual unsafe string Name
    {
        get
        {
            var name = new string(Module1.AcDbCivilTinSurface_name(GetImpObj()));
            // An empty native name is reported as null, so callers cannot tell an empty name from
            // a missing one.
            return string.IsNullOrEmpty(name) ? null : name;
        }
    }
    /// <summary>
    /// Description
    /// </summary>
    public virtual unsafe string Description
    {
        get
        {
            var description = new string(Module1.AcDbCivilTinSurface_description(GetImpObj()));
            // Same rule as Name: an empty native description comes back as null.
            return string.IsNullOrEmpty(description) ? null : description;
        }
    }
}
