using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
  internal partial class NativeUnicodeString
  {
    /// <summary>
    /// Frees the native copy made by the constructor; a second call finds nothing left to free.
    /// </summary>
    private void aiea()
    {
      if (_ip != IntPtr.Zero)
      {
        Marshal.FreeHGlobal(_ip);
        _ip = IntPtr.Zero;
      }
    }
  }
}
