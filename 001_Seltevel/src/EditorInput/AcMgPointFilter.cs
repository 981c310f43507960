/*
 * Opaque 32-byte value type marked as a native C++ class; Size pads beyond its single long field.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;

namespace Seltevel.EditorInput
{
  [StructLayout(LayoutKind.Sequential, Size = 32)]
  [NativeCppClass]
  public struct AcMgPointFilter
  {
    private long nativeData;
  }
}
