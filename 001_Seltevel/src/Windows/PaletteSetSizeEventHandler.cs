namespace Seltevel.Windows;

public delegate void PaletteSetSizeEventHandler(object sender, PaletteSetSizeEventArgs e);
