namespace Seltevel.Windows;

public delegate void PaletteSetFocusedEventHandler(object sender, PaletteSetFocusedEventArgs e);
