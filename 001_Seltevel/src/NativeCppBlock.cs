using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;

// Opaque stand-in for a native C++ object.
//
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NativeCppBlock
{
  /// <summary>
  /// Sixteen bytes of opaque storage; layout and size have to match the native object.
  /// </summary>
  private long m_storage;

  [SpecialName]
  public static unsafe void ReleaseNative(NativeCppBlock* A_0)
  { Module1.abyn(A_0); }
}
