namespace Seltevel.Windows;

/// <summary>
/// The icon a tray item bubble window shows; the values are the native control's.
/// </summary>
public enum IconType
{
}
