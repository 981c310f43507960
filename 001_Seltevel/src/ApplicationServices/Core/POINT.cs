/*
 * A screen point in pixels, laid out as the native window API's point.
 */
using System.Runtime.InteropServices;

namespace Seltevel.ApplicationServices.Core
{
  [StructLayout(LayoutKind.Sequential)]
  internal struct POINT
  {
    public int x;
    public int y;
  }
}
