namespace Seltevel.Windows;

public delegate void PaletteSetStateEventHandler(object sender, PaletteSetStateEventArgs e);
