namespace Seltevel.Windows;

/// <summary>
/// Side of a palette set that carries its title bar; the values match the native ones.
/// </summary>
public enum PaletteSetTitleBarLocation
{
	Left = 0,
	Right = 1
}
