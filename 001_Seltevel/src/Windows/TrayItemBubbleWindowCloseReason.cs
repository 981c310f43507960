namespace Seltevel.Windows;

/// <summary>
/// Why a tray item bubble window was closed; handed to the Closed handlers.
/// </summary>
public enum TrayItemBubbleWindowCloseReason
{
}
