namespace Seltevel.Windows;

public delegate void PaletteActivatedEventHandler(object sender, PaletteActivatedEventArgs e);
