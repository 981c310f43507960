namespace Seltevel.Windows;

/// <summary>
/// The state that a palette set or panel reports to its StateChanged handlers.
/// </summary>
public enum StateEventIndex
{
	Hide = 0,
	Show = 1
}
