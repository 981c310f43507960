using System;

namespace Seltevel.Windows;

public delegate void PaletteSetDestroyEventHandler(object sender, EventArgs e);
