using System;
using System.Runtime.InteropServices;

namespace CPITUiContainerCLR
{
	public partial class CPITUiContainerCLR
	{
		/// <summary>
		/// Takes the panel icon from the icon resource of this module with the given number.
		/// </summary>
		protected unsafe void SetPanelIconFromNativeResource(uint _resourceId)
		{
			HINSTANCE__* hInstance = (HINSTANCE__*)Marshal.GetHINSTANCE(typeof(CPITUiContainerCLR).Module).ToPointer();
			HICON__* hIcon = (HICON__*)Module1.LoadImageW(hInstance, (char*)_resourceId, 1u, 16, 16, 0u);
			if (hIcon != null)
			{
				System.Windows.Media.ImageSource iconSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon((IntPtr)hIcon, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
				Module1.DestroyIcon(hIcon);
				SetPanelIcon(iconSource);
			}
		}
	}
}
