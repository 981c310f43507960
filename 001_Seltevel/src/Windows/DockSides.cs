using System;

namespace Seltevel.Windows;

/// <summary>
/// Sides of the host frame that a palette set or panel docks to. None leaves it floating.
/// </summary>
[Flags]
public enum DockSides
{
	None = 0,
	Left = 1,
	Top = 2,
	Right = 4,
	Bottom = 8
}
