/*
 * Wraps a native grading object as a managed surface entity. GetImpObj runs the stored pointer
 * through rxCast and types the result as a grading.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.CivilTin;

/// <summary>
/// CivilTinGrading
/// </summary>
[Wrapper("WelsaviaCvDbGrading")]
public class CivilTinGrading : CivilTinSurface
{
    internal unsafe AcDbCivilTinGrading* GetImpObj()
    {
        return (AcDbCivilTinGrading*)Module1.rxCast((OdRxObject*)UnmanagedObject.ToPointer(), true);
    }
    protected internal CivilTinGrading(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
