/*
 * Wraps a native transition-curve object for .NET; it adds nothing beyond a typed accessor for its
 * native implementation and the constructor that the base class hierarchy calls.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Civil
{
    /// <summary>
    /// Represents spiral - spiral - circular arc - spiral - spiral
    /// </summary>
    [Teigha.Runtime.Wrapper("CivilDbHAlignmentSSCSS")]
    public class AlignmentHorizontalSSCSS : AlignmentHorizontalCurve
    {
        #region cpluscli generated code 17-12-2024 18:41:15
        /// <summary>
        /// Resolves UnmanagedObject through GetVerifiedImpObj and casts the result to this class's
        /// implementation pointer type.
        /// </summary>
        unsafe internal CivilAlignmentHorizontalSSCSSImp* GetImpObj()
        {
            IntPtr obj = UnmanagedObject;
            return (CivilAlignmentHorizontalSSCSSImp*)Module1.yci((OdRxObject*)obj.ToPointer(), true);
        }
        protected internal AlignmentHorizontalSSCSS(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
    }
}
