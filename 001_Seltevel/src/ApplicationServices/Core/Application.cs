/*
 * Converts screen points between pixels and device-independent units with the scale from
 * Window.GetDeviceIndependentScale, dividing pixels by it and multiplying the other way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;

using Seltevel.Runtime;
using Teigha.Runtime;
using Teigha.Colors;

using Point2d = Teigha.Geometry.Point2d;
using Point3d = Teigha.Geometry.Point3d;

using Seltevel.Windows;

namespace Seltevel.ApplicationServices.Core
{
  public abstract class Application
  {
    public Application()
    {
    }

    #region Helpers

    static internal System.Windows.Point ConvertToDeviceIndependentCoords(POINT pt)
    {
			var vect = Seltevel.Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);
			double y = ((double)pt.y) / vect.Y;
			double x = ((double)pt.x) / vect.X;
			System.Windows.Point point = new System.Windows.Point(x, y);
			return point;
    }

		/// <summary>
		/// The int casts truncate, so at scale 1.5 the point (10.5, 3) gives pixels (15, 4), which
		/// convert back to (10, 2.67).
		/// </summary>
		static internal POINT ConvertToPixelCoords(System.Windows.Point pt)
		{
			var vect = Seltevel.Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);
			int my = (int)(vect.Y * pt.Y);
			POINT point;
			point.x = (int)(vect.X * pt.X);
			point.y = my;
			return point;
		}
		#endregion Helpers

	}
}
