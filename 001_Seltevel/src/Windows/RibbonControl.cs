/*
 * The ribbon shown in the ribbon palette set. Native notifications reach it through
 * NotifyLoaded and NotifyVisibilityChanged, which raise Loaded and VisibilityChanged; the wrapper
 * registers itself under its native control so that those notices find it.
 */
using System;

namespace Seltevel.Windows
{
  public class RibbonControl
  {
    private unsafe AcRibbonControl* m_pImpObj;

    internal unsafe RibbonControl(AcRibbonControl* impObj)
    {
      m_pImpObj = impObj;
      Module1.RegisterControl(this);
    }

    internal unsafe AcRibbonControl* GetImpObj()
    {
      return m_pImpObj;
    }

    public event EventHandler Loaded;

    public event EventHandler VisibilityChanged;

    internal void NotifyLoaded()
    {
      EventHandler handler = Loaded;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    internal void NotifyVisibilityChanged(bool visible)
    {
      EventHandler handler = VisibilityChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }
  }
}
