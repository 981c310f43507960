/*
 * Flags-marked states where Visible is zero and InternallyHidden (3) equals Hidden | Occluded.
 */
using System;

namespace Seltevel.Hlr
{
  [Flags()]
  public enum Visibility
  {
    Visible = 0,
    Hidden = 1,
    Occluded = 2,
    InternallyHidden = 3,
    Undefined = 4
	}
}
