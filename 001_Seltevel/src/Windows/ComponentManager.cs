/*
 * Each Ribbon read goes through RibbonServices.CreateRibbonPaletteSet and returns that palette
 * set's RibbonControl.
 */
namespace Seltevel.Windows;

public static class ComponentManager
{
	public static RibbonControl Ribbon
	{
		get
		{
			return Seltevel.Ribbon.RibbonServices.CreateRibbonPaletteSet().RibbonControl;
		}
		internal set
		{
		}
	}
}
