namespace Seltevel.Windows;

public delegate void PanelStateEventHandler(object sender, PanelStateEventArgs e);
