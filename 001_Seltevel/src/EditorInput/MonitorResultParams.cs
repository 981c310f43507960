/*
 * Opaque 24-byte internal value type marked as a native C++ class; Size pads past its one long
 * field.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;

namespace Seltevel.EditorInput
{
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  internal struct MonitorResultParams
  {
    private long nativeData;
  }
}
