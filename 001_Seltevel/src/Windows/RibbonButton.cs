using System;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  // Ribbon button: a command item that runs its command when clicked.
  //
  public partial class RibbonButton : RibbonCommandItem
  {
    #region Constructors

    private protected RibbonButton(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors
  }
}
