namespace Seltevel.Windows;

public delegate void PalettePersistEventHandler(object sender, PalettePersistEventArgs e);
