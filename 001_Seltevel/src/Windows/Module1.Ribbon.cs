/*
 * The ribbon's wrapper registry: every managed ribbon wrapper (control, tab, panel, panel source,
 * item) is registered under its native object when it is made and removed when it is disposed, so
 * that the native ribbon's notices (Module1.6.cs) and native lookups find the wrapper again.
 * Panels also wait in wpx() until the ribbon hosts them (NotifyAllRibbonPanelsHosted).
 */
using System;
using System.Collections.Generic;
using Seltevel.Windows;

internal partial class Module1
{
	/// <summary>
	/// The maps live in classes of their own, made on first use: making them loads the ribbon
	/// wrapper types, whose WPF fields Mono cannot load, so Module1's own initializer must not. The
	/// tab and panel maps have their own class, so that panel sources and items can be registered
	/// without loading the tab and panel types.
	/// </summary>
	private static class RibbonRegistry
	{
		internal static readonly Dictionary<IntPtr, RibbonControl> Controls = new Dictionary<IntPtr, RibbonControl>();
		internal static readonly Dictionary<IntPtr, RibbonPanelSource> PanelSources = new Dictionary<IntPtr, RibbonPanelSource>();
		internal static readonly Dictionary<IntPtr, RibbonItem> Items = new Dictionary<IntPtr, RibbonItem>();
	}

	private static class RibbonTabRegistry
	{
		internal static readonly Dictionary<IntPtr, RibbonTab> Tabs = new Dictionary<IntPtr, RibbonTab>();
		internal static readonly Dictionary<IntPtr, RibbonPanel> Panels = new Dictionary<IntPtr, RibbonPanel>();
		internal static readonly List<RibbonPanel> PanelsToHost = new List<RibbonPanel>();
	}

	private static Dictionary<IntPtr, RibbonControl> s_ribbonControls => RibbonRegistry.Controls;
	private static Dictionary<IntPtr, RibbonTab> s_ribbonTabs => RibbonTabRegistry.Tabs;
	private static Dictionary<IntPtr, RibbonPanel> s_ribbonPanels => RibbonTabRegistry.Panels;
	private static Dictionary<IntPtr, RibbonPanelSource> s_ribbonPanelSources => RibbonRegistry.PanelSources;
	private static Dictionary<IntPtr, RibbonItem> s_ribbonItems => RibbonRegistry.Items;
	private static List<RibbonPanel> s_panelsToHost => RibbonTabRegistry.PanelsToHost;

	/// <summary>
	/// The panels that wait for NotifyAllRibbonPanelsHosted to host their WPF control.
	/// </summary>
	internal static List<RibbonPanel> wpx()
	{
		return s_panelsToHost;
	}

	/// <summary>
	/// Takes the wrapper out of the map only while the map still holds this very wrapper.
	/// </summary>
	private static void RemoveWrapper<T>(Dictionary<IntPtr, T> map, T wrapper, IntPtr native) where T : class
	{
		T registered;
		if (map.TryGetValue(native, out registered) && registered == wrapper)
		{
			map.Remove(native);
		}
	}

	internal static unsafe void RegisterControl(RibbonControl control)
	{
		s_ribbonControls[(IntPtr)control.GetImpObj()] = control;
	}

	internal static void RegisterTab(RibbonTab tab)
	{
		s_ribbonTabs[tab.UnmanagedObject] = tab;
	}

	internal static void UnregisterTab(RibbonTab tab)
	{
		RemoveWrapper(s_ribbonTabs, tab, tab.UnmanagedObject);
	}

	/// <summary>
	/// Registers the panel under its native panel and adds it to the panels that wait to be hosted.
	/// </summary>
	internal static void RegisterPanel(RibbonPanel panel)
	{
		s_ribbonPanels[panel.UnmanagedObject] = panel;
		wpx().Add(panel);
	}

	internal static void UnregisterPanel(RibbonPanel panel)
	{
		RemoveWrapper(s_ribbonPanels, panel, panel.UnmanagedObject);
	}

	/// <summary>
	/// Registers a panel source (its constructor).
	/// </summary>
	internal static void wpt(RibbonPanelSource panelSource)
	{
		s_ribbonPanelSources[panelSource.UnmanagedObject] = panelSource;
	}

	/// <summary>
	/// Unregisters a panel source (its Dispose).
	/// </summary>
	internal static void wpu(RibbonPanelSource panelSource)
	{
		RemoveWrapper(s_ribbonPanelSources, panelSource, panelSource.UnmanagedObject);
	}

	internal static void RegisterItem(RibbonItem item)
	{
		s_ribbonItems[item.UnmanagedObject] = item;
	}

	internal static void UnregisterItem(RibbonItem item)
	{
		RemoveWrapper(s_ribbonItems, item, item.UnmanagedObject);
	}

	/// <summary>
	/// The wrapper of a native ribbon control; with create, a control that has none gets one (which
	/// registers itself).
	/// </summary>
	internal static unsafe RibbonControl wpe(AcRibbonControl* control, bool create)
	{
		RibbonControl wrapper;
		if (!s_ribbonControls.TryGetValue((IntPtr)control, out wrapper) && create && control != null)
		{
			wrapper = new RibbonControl(control);
		}
		return wrapper;
	}

	/// <summary>
	/// The wrapper of a native tab; with create, a tab that has none gets one (which registers
	/// itself).
	/// </summary>
	internal static unsafe RibbonTab wpf(AcRibbonTab* tab, bool create)
	{
		RibbonTab wrapper;
		if (!s_ribbonTabs.TryGetValue((IntPtr)tab, out wrapper) && create && tab != null)
		{
			wrapper = new RibbonTab((IntPtr)tab, false);
		}
		return wrapper;
	}

	/// <summary>
	/// The wrapper of a native panel source, or null. Panel sources are made on the managed side
	/// only, so create makes none.
	/// </summary>
	internal static unsafe RibbonPanelSource wpl(AcRibbonPanelSource* panelSource, bool create)
	{
		RibbonPanelSource wrapper;
		s_ribbonPanelSources.TryGetValue((IntPtr)panelSource, out wrapper);
		return wrapper;
	}

	/// <summary>
	/// The wrapper of a native item, or null. Items are made on the managed side only (the native
	/// item does not say which wrapper class it needs), so create makes none.
	/// </summary>
	internal static unsafe RibbonItem wpm(AcRibbonItem* item, bool create)
	{
		RibbonItem wrapper;
		s_ribbonItems.TryGetValue((IntPtr)item, out wrapper);
		return wrapper;
	}
}
