/*
 * Opaque 16-byte internal value type marked as a native C++ class and unsafe value type; one long
 * field.
 */
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;

namespace Seltevel.EditorInput
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct SSetName
  {
    private long nativeData;
  }
}
