using System;

namespace Seltevel.Windows;

/// <summary>
/// Style flags of a palette set; they cross to the native set as plain bits.
/// </summary>
[Flags]
public enum PaletteSetStyles
{
}
