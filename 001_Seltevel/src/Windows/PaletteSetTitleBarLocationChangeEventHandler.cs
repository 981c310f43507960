using System;

namespace Seltevel.Windows;

public delegate void PaletteSetTitleBarLocationChangeEventHandler(object sender, EventArgs e);
