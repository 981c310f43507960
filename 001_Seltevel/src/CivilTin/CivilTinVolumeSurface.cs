/*
 * Wraps a native TIN volume surface as a managed surface. GetImpObj runs the stored pointer
 * through rxCast and types the result as the volume surface type.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.CivilTin;
/// <summary>
/// CivilTinVolumeSurface
/// </summary>
[Wrapper("WelsaviaCvDbTinVolumeSurface")]
public class CivilTinVolumeSurface : CivilTinSurface
{
    internal unsafe AcDbCivilTinVolumeSurface* GetImpObj()
    {
        return (AcDbCivilTinVolumeSurface*)Module1.rxCast((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }
    protected internal CivilTinVolumeSurface(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
