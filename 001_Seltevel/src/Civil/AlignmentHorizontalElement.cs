using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
  /// <summary>
  /// Base class of the horizontal alignment elements (PI and curves).
  /// </summary>
  [Wrapper("CivilDbHAlignmentElement")]
  public abstract class AlignmentHorizontalElement : CivilSubObjectBase
  {
    protected internal AlignmentHorizontalElement(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
