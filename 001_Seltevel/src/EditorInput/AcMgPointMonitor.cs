/*
 * Opaque 40-byte value type marked as a native C++ class; Size pads past its one long field.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;

namespace Seltevel.EditorInput
{
  [StructLayout(LayoutKind.Sequential, Size = 40)]
  [NativeCppClass]
  internal struct AcMgPointMonitor
  {
    private long nativeData;
  }
}
