/*
 * Static helpers that connect native ribbon and palette objects to their managed counterparts. A
 * managed object is reached from native structures through a GCHandle stored as a 64-bit integer
 * in the first word of a small handle struct. An Alloc helper fills that slot, Get and Set helpers
 * read or replace the target, and a Free helper releases the handle and zeroes the slot. Reactor
 * callbacks take native ribbon pointers, look up the matching managed wrapper, and raise change
 * notifications on it. The remaining members are thin pointer helpers for native containers:
 * iterator comparisons, value addresses at a fixed 32-byte offset, node setup, reinterpreting
 * casts and placement-new forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using System.Windows.Media.Imaging;

internal partial class Module1
{
	/// <summary>
	/// Placement delete paired with the PlacementNew overload that takes the same tag type. It has
	/// no body, so the storage at place stays with whoever owns it.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, mj.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement new ignores size and returns _Where unchanged, so the caller's storage is used in
	/// place and nothing is allocated. The tag parameter only selects this overload among others of
	/// the same shape.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, mj.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Applies a boxed System.Drawing.Color as the Foreground brush of the WPF control hosted in an
	/// ElementHost; propertyName is not read. hostElem must be an ElementHost and value a boxed
	/// Color, or the cast or Child access throws. A Child that is not a Control is left unchanged.
	/// </summary>
	internal static void SetHostElementColor(object hostElem, string propertyName, object value)
	{
		ElementHost elementHost = hostElem as ElementHost;
		System.Drawing.Color color = (System.Drawing.Color)value;
		if (elementHost.Child is System.Windows.Controls.Control control)
		{
			// Channels are read one by one and passed to FromArgb in alpha, red, green, blue
			// order. For example, Color.FromArgb(128, 10, 20, 30) becomes a brush with A=128,
			// R=10, G=20, B=30.
			byte blue = color.B;
			byte green = color.G;
			byte red = color.R;
			byte alpha = color.A;
			System.Windows.Media.Color background = System.Windows.Media.Color.FromArgb(alpha, red, green, blue);
			control.Foreground = new SolidColorBrush(background);
			// Requests a re-render right after the brush is swapped;
			// SetHostElementColorNoInvalidate skips this step.
			control.InvalidateVisual();
		}
	}

	/// <summary>
	/// The struct's first eight bytes are read as a module handle. Zero means nothing is loaded, so
	/// FreeLibrary runs only for a nonzero value. The slot is not cleared afterwards.
	/// </summary>
	internal static unsafe void ReleaseSessionLibrary(ke.__l2.importWTSUnRegisterSessionNotification* library)
	{
		ulong num = (ulong)(*(long*)library);
		if (num != 0)
		{
			FreeLibrary(num);
		}
	}

	/// <summary>
	/// Has the HwndSourceHook shape. Message 135 is claimed by setting handled and answering 143.
	/// Every other message returns zero with handled untouched, leaving it to other handlers.
	/// </summary>
	internal static IntPtr HandleWindowMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
	{
		if (msg == 135)
		{
			handled = true;
			nint result = new IntPtr(143);
			return result;
		}
		return IntPtr.Zero;
	}

	/// <summary>
	/// The target is zeroed before wkb runs. A negative status other than -2147467262 goes to
	/// _com_issue_error. That one code, and zero or positive statuses, return the pointer.
	/// </summary>
	internal static unsafe NodePointerRef* InitializeComPointer(NodePointerRef* pointer, IUnknown* p)
	{
		*(long*)pointer = 0L;
		int num = wkb(pointer, p);
		if (num < 0 && num != -2147467262)
		{
			_com_issue_error(num);
		}
		return pointer;
	}

	/// <summary>
	/// The first word of the handle struct holds a GCHandle as an integer. Assigning Target makes
	/// the existing handle root t instead, so the slot value does not change. Converting a zero
	/// slot to GCHandle throws, so the handle must be allocated and not yet freed.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static cqa* SetPaletteSetHandleTarget(cqa* handle, Seltevel.Windows.PaletteSet t)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Reinterprets the rectangle's address as a point pointer. Nothing is copied, so writes
	/// through the result change the rectangle's leading bytes.
	/// </summary>
	internal static unsafe CPoint* CastRectToPoint(CRect* rect)
	{
		return (CPoint*)rect;
	}

	/// <summary>
	/// No-op placement delete selected by this tag type.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, bd.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns _Where as is, like the other placement-new overloads.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, bd.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the Pane rooted by the handle in the struct's first word. A null target returns
	/// null, and a target of another type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Seltevel.Windows.Pane GetPaneFromHandle(crc* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		return (Seltevel.Windows.Pane)gCHandle.Target;
	}

	/// <summary>
	/// Frees the GCHandle and then zeroes the slot, so the Pane can be collected once nothing else
	/// refers to it. A later Get, Set or Free on this slot throws, because a zero value cannot be
	/// converted to a GCHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreePaneHandle(crc* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// GCHandle.Alloc with no type argument makes a normal handle that keeps t alive until
	/// FreePaneHandle runs. Its integer value goes into the struct's first word, and the same
	/// struct pointer is returned for chaining.
	/// </summary>
	internal unsafe static crc* AllocPaneHandle(crc* handle, Seltevel.Windows.Pane t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Same rule as ReleaseSessionLibrary for this struct type: FreeLibrary runs only when the
	/// stored handle is nonzero.
	/// </summary>
	internal static unsafe void ReleaseSessionLibraryHandle(Seltevel.Windows.kh.__l2.importWTSUnRegisterSessionNotification* library)
	{
		ulong num = (ulong)(*(long*)library);
		if (num != 0)
		{
			FreeLibrary(num);
		}
	}

	/// <summary>
	/// Same message rule as HandleWindowMessage: 135 is handled with 143, and every other message
	/// returns zero.
	/// </summary>
	internal static IntPtr HandleRibbonWindowMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
	{
		if (msg == 135)
		{
			handled = true;
			nint result = new IntPtr(143);
			return result;
		}
		return IntPtr.Zero;
	}

	/// <summary>
	/// Views the panel as its base type and hands it to wll; the address does not change.
	/// </summary>
	internal unsafe static void ForwardPanelToBase(AcMgPanel* panel)
	{
		wll((AcMgPanelBase*)panel);
	}

	/// <summary>
	/// Looks up themeSuffix in the cache and returns the image only if it is a BitmapSource. A null
	/// cache, a null lookup result, or an image of another type each return null. owner is not
	/// read.
	/// </summary>
	internal static unsafe BitmapSource GetThemedBitmapSource(MgPanelImageSource* owner, Seltevel.Private.Windows.ThemedImageCache source, string themeSuffix)
	{
		if (source == null)
		{
			return null;
		}
		System.Windows.Media.ImageSource imageSource = source[themeSuffix];
		if (imageSource is null)
		{
			return null;
		}
		return imageSource as BitmapSource;
	}

	/// <summary>
	/// Same color conversion as SetHostElementColor, but with no InvalidateVisual call, so
	/// redrawing is left to WPF's own handling of the Foreground change.
	/// </summary>
	internal static void SetHostElementColorNoInvalidate(object hostElem, string propertyName, object value)
	{
		ElementHost elementHost = hostElem as ElementHost;
		System.Drawing.Color color = (System.Drawing.Color)value;
		if (elementHost.Child is System.Windows.Controls.Control control)
		{
			byte blue = color.B;
			byte green = color.G;
			byte red = color.R;
			byte alpha = color.A;
			System.Windows.Media.Color background = System.Windows.Media.Color.FromArgb(alpha, red, green, blue);
			control.Foreground = new SolidColorBrush(background);
		}
	}

	/// <summary>
	/// Returns the ThemedImageCache rooted by the handle in the first word. The cast throws if the
	/// target is another type.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Seltevel.Private.Windows.ThemedImageCache GetThemedImageCacheFromHandle(cre* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		return (Seltevel.Private.Windows.ThemedImageCache)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeThemedImageCacheHandle(cre* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Roots t with a normal GCHandle and stores the handle's value in the first word. The cache
	/// stays alive until FreeThemedImageCacheHandle.
	/// </summary>
	internal unsafe static cre* AllocThemedImageCacheHandle(cre* handle, Seltevel.Private.Windows.ThemedImageCache t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Resolves the Panel rooted by the handle in the first word; a null target gives null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Seltevel.Windows.Panel GetPanelFromHandle(crg* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		return (Seltevel.Windows.Panel)gCHandle.Target;
	}

	/// <summary>
	/// Allocates a handle whose Target is null and stores it. The struct then holds a valid handle
	/// whose target can be assigned later without allocating again.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static cqm* AllocNullHandle(cqm* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the Panel handle and zeroes the slot, so the Panel is no longer rooted from here.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreePanelHandle(crg* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Points the existing Panel handle at t; the slot value stays the same.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static crg* SetPanelHandleTarget(crg* handle, Seltevel.Windows.Panel t)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Roots t and records the handle value in the first word; it is paired with FreePanelHandle.
	/// </summary>
	internal unsafe static crg* AllocPanelHandle(crg* handle, Seltevel.Windows.Panel t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// No-op placement delete for this tag type.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, lu.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement new for this tag type: returns _Where untouched.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, lu.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Same lookup as GetThemedBitmapSource. Only a BitmapSource stored under themeSuffix comes
	/// back; anything else yields null.
	/// </summary>
	internal static unsafe BitmapSource GetRibbonBitmapSource(MgRibbomImageSource* owner, Seltevel.Private.Windows.ThemedImageCache source, string themeSuffix)
	{
		if (source == null)
		{
			return null;
		}
		System.Windows.Media.ImageSource imageSource = source[themeSuffix];
		if (imageSource is null)
		{
			return null;
		}
		return imageSource as BitmapSource;
	}

	/// <summary>
	/// No-op placement delete for this tag type.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place, hk.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement new for this tag type: returns _Where untouched.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, hk.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Reads the holder's first 64-bit word as the panel pointer. Zero comes back as a null
	/// pointer, with no check.
	/// </summary>
	internal static unsafe OdRibbonPanel* ReadRibbonPanelPointer(std.OpaqueBlock060Of16* vector)
	{
		return (OdRibbonPanel*)(*(long*)vector);
	}

	/// <summary>
	/// Same first-word read, returned as a tab pointer.
	/// </summary>
	internal static unsafe OdRibbonTab* ReadRibbonTabPointer(std.OpaqueBlock064Of16* vector)
	{
		return (OdRibbonTab*)(*(long*)vector);
	}

	/// <summary>
	/// First-word read for this holder type, returned as a panel pointer.
	/// </summary>
	internal static unsafe OdRibbonPanel* ReadRibbonPanelSlot(std.StdZpHolder* vector)
	{
		return (OdRibbonPanel*)(*(long*)vector);
	}

	/// <summary>
	/// First-word read for this holder type, returned as a tab pointer.
	/// </summary>
	internal static unsafe OdRibbonTab* ReadRibbonTabSlot(std.zn* vector)
	{
		return (OdRibbonTab*)(*(long*)vector);
	}

	/// <summary>
	/// Returns _Arg unchanged.
	/// </summary>
	internal static unsafe std.OpaqueBlock052Of16* PassThroughAun(std.OpaqueBlock052Of16* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// First-word read, returned as an InheritEnableFromThis pointer.
	/// </summary>
	internal static unsafe InheritEnableFromThis* ReadInheritEnablePointer(std.avy* vector)
	{
		return (InheritEnableFromThis*)(*(long*)vector);
	}

	/// <summary>
	/// Returns _Arg unchanged.
	/// </summary>
	internal static unsafe std.OpaqueBlock067Of16* PassThroughZi(std.OpaqueBlock067Of16* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Views the vector as the zj type and forwards it to wny; the address is not changed.
	/// </summary>
	internal static unsafe void ForwardToZjBase(std.ajv* vector)
	{
		wny((std.zj*)vector);
	}

	/// <summary>
	/// First-word read, returned as a ribbon window base pointer.
	/// </summary>
	internal static unsafe OdRibbonWindowBase* ReadRibbonWindowBasePointer(std.zj* vector)
	{
		return (OdRibbonWindowBase*)(*(long*)vector);
	}

	/// <summary>
	/// Same first-word read for the OpaqueBlock067Of16 layout.
	/// </summary>
	internal static unsafe OdRibbonWindowBase* ReadRibbonWindowBaseSlot(std.OpaqueBlock067Of16* vector)
	{
		return (OdRibbonWindowBase*)(*(long*)vector);
	}

	/// <summary>
	/// Calls HostWPFControl on each panel in the collection returned by wpx, then empties that
	/// collection. Clearing only after the loop keeps the enumerator valid during iteration. If a
	/// HostWPFControl call throws, the using block still disposes the enumerator, but Clear is
	/// skipped and the entries remain. reactor is not read.
	/// </summary>
	internal static unsafe void NotifyAllRibbonPanelsHosted(MgdRibbonReactorImpl* reactor)
	{
		using (IEnumerator<Seltevel.Windows.RibbonPanel> enumerator = wpx().GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.HostWPFControl();
			}
		}
		wpx().Clear();
	}

	/// <summary>
	/// Passes the native palette set pointer to RibbonServices unchanged.
	/// </summary>
	internal static unsafe void NotifyPaletteSetCreated(MgdRibbonReactorImpl* reactor, AcRibbonPaletteSet* paletteSet)
	{
		Seltevel.Ribbon.RibbonServices.NotifyPaletteSetCreated(paletteSet);
	}

	/// <summary>
	/// Acts on the palette set currently held by RibbonServices, not on the pointer passed in. When
	/// none is held, nothing happens.
	/// </summary>
	internal static unsafe void NotifyPaletteSetDestroyed(MgdRibbonReactorImpl* reactor, AcRibbonPaletteSet* paletteSet)
	{
		Seltevel.Ribbon.RibbonPaletteSet ribbonPaletteSet = Seltevel.Ribbon.RibbonServices.RibbonPaletteSet;
		if (ribbonPaletteSet != null)
		{
			ribbonPaletteSet.NotifyDestroy();
		}
	}

	/// <summary>
	/// Uses the same lookup as the destroy callback and passes width and height on as given.
	/// </summary>
	internal static unsafe void NotifyPaletteSetSizeChanged(MgdRibbonReactorImpl* reactor, AcRibbonPaletteSet* paletteSet, int width, int height)
	{
		Seltevel.Ribbon.RibbonPaletteSet ribbonPaletteSet = Seltevel.Ribbon.RibbonServices.RibbonPaletteSet;
		if (ribbonPaletteSet != null)
		{
			ribbonPaletteSet.NotifySizeChanged(width, height);
		}
	}

	/// <summary>
	/// Resolves the managed control by calling wpe with true as its second argument, while the
	/// other callbacks pass false. A null result ends the callback.
	/// </summary>
	internal static unsafe void NotifyRibbonControlLoaded(MgdRibbonReactorImpl* reactor, AcRibbonControl* control)
	{
		Seltevel.Windows.RibbonControl ribbonControl = wpe(control, true);
		if (!(ribbonControl is null))
		{
			ribbonControl.NotifyLoaded();
		}
	}

	/// <summary>
	/// Forwards visible to the managed control when one resolves; otherwise the change is ignored.
	/// </summary>
	internal static unsafe void NotifyRibbonControlVisibilityChanged(MgdRibbonReactorImpl* reactor, AcRibbonControl* control, [MarshalAs(UnmanagedType.U1)] bool visible)
	{
		Seltevel.Windows.RibbonControl ribbonControl = wpe(control, false);
		if (!(ribbonControl is null))
		{
			ribbonControl.NotifyVisibilityChanged(visible);
		}
	}

	/// <summary>
	/// Nothing happens unless the control resolves. A null tab pointer skips the lookup and yields
	/// no wrapper. The old tab is notified before the new one, and both get "IsActive", so bindings
	/// on either one read their state again.
	/// </summary>
	internal static unsafe void NotifyRibbonTabActiveChanged(MgdRibbonReactorImpl* reactor, AcRibbonControl* control, AcRibbonTab* newActiveTab, AcRibbonTab* oldActiveTab)
	{
		if (!(wpe(control, false) is null))
		{
			Seltevel.Windows.RibbonTab ribbonTab = ((newActiveTab == null) ? null : wpf(newActiveTab, false));
			Seltevel.Windows.RibbonTab ribbonTab2 = ((oldActiveTab == null) ? null : wpf(oldActiveTab, false));
			if (!(ribbonTab2 is null))
			{
				ribbonTab2.NotifyPropertyChanged("IsActive");
			}
			if (!(ribbonTab is null))
			{
				ribbonTab.NotifyPropertyChanged("IsActive");
			}
		}
	}

	/// <summary>
	/// Passes the native argument block to the tab wrapper unchanged. A tab without a wrapper is
	/// ignored.
	/// </summary>
	internal static unsafe void NotifyRibbonTabPropertyChanged(MgdRibbonReactorImpl* reactor, AcRibbonTab* tab, AcRibbonUtils.RibbonPropertyArgs* args)
	{
		Seltevel.Windows.RibbonTab ribbonTab = wpf(tab, false);
		if (!(ribbonTab is null))
		{
			ribbonTab.NotifyPropertyChanged(args);
		}
	}

	internal static unsafe void NotifyRibbonPanelPropertyChanged(MgdRibbonReactorImpl* reactor, AcRibbonPanel* panel, AcRibbonUtils.RibbonPropertyArgs* args)
	{
	}

	/// <summary>
	/// Passes args unchanged to the panel source wrapper, if one resolves.
	/// </summary>
	internal static unsafe void NotifyRibbonPanelSourcePropertyChanged(MgdRibbonReactorImpl* reactor, AcRibbonPanelSource* panelSource, AcRibbonUtils.RibbonPropertyArgs* args)
	{
		Seltevel.Windows.RibbonPanelSource ribbonPanelSource = wpl(panelSource, false);
		if (!(ribbonPanelSource is null))
		{
			ribbonPanelSource.NotifyPropertyChanged(args);
		}
	}

	/// <summary>
	/// Acts only when the wrapper exists and acan reports TextValue for args. A RibbonTextBox gets
	/// "TextValue", and any other item gets "Text". All other properties are ignored.
	/// </summary>
	internal static unsafe void NotifyRibbonItemPropertyChanged(MgdRibbonReactorImpl* reactor, AcRibbonItem* item, AcRibbonUtils.RibbonPropertyArgs* args)
	{
		Seltevel.Windows.RibbonItem ribbonItem = wpm(item, false);
		if (!(ribbonItem is null) && acan(args) == AcRibbonUtils.RibbonProperty.TextValue)
		{
			if (ribbonItem is Seltevel.Windows.RibbonTextBox ribbonTextBox)
			{
				ribbonTextBox.NotifyPropertyChanged("TextValue");
			}
			else
			{
				ribbonItem.NotifyPropertyChanged("Text");
			}
		}
	}

	/// <summary>
	/// Views the combo as an item to find its wrapper. The wrapper must be a RibbonCombo, because
	/// the direct cast throws otherwise. The integer args are passed on unchanged.
	/// </summary>
	internal static unsafe void NotifyRibbonComboIntChanged(MgdRibbonReactorImpl* reactor, AcRibbonCombo* combo, AcRibbonUtils.RibbonIntPropertyArgs* args)
	{
		Seltevel.Windows.RibbonItem ribbonItem = wpm((AcRibbonItem*)combo, false);
		if (!(ribbonItem is null))
		{
			((Seltevel.Windows.RibbonCombo)ribbonItem).NotifyPropertyChangedInt(args);
		}
	}

	/// <summary>
	/// Same lookup and RibbonCombo requirement as the integer variant, with the boolean args passed
	/// on.
	/// </summary>
	internal static unsafe void NotifyRibbonComboBoolChanged(MgdRibbonReactorImpl* reactor, AcRibbonCombo* combo, AcRibbonUtils.RibbonBoolPropertyArgs* args)
	{
		Seltevel.Windows.RibbonItem ribbonItem = wpm((AcRibbonItem*)combo, false);
		if (!(ribbonItem is null))
		{
			((Seltevel.Windows.RibbonCombo)ribbonItem).NotifyPropertyChangedBool(args);
		}
	}

	/// <summary>
	/// Raises "CheckState" for any change; args is not inspected.
	/// </summary>
	internal static unsafe void NotifyRibbonToggleCheckStateChanged(MgdRibbonReactorImpl* reactor, AcRibbonToggleButton* toggleButton, AcRibbonUtils.RibbonBoolPropertyArgs* args)
	{
		Seltevel.Windows.RibbonItem ribbonItem = wpm((AcRibbonItem*)toggleButton, false);
		if (!(ribbonItem is null))
		{
			ribbonItem.NotifyPropertyChanged("CheckState");
		}
	}

	/// <summary>
	/// Each Dispose*Node here views the map as the tree type its Release helper expects: csd to
	/// ctf, cse to ctd, csf to ctb, csg to csz, and csh to csx.
	/// </summary>
	internal static unsafe void DisposeCsdNode(std.csd* map)
	{
		ReleaseCtfNode((std.ctf*)map);
	}

	internal static unsafe void DisposeCseNode(std.cse* map)
	{
		ReleaseCtdNode((std.ctd*)map);
	}

	internal static unsafe void DisposeCsfNode(std.csf* map)
	{
		ReleaseCtbNode((std.ctb*)map);
	}

	internal static unsafe void DisposeCsgNode(std.csg* map)
	{
		ReleaseCszNode((std.csz*)map);
	}

	internal static unsafe void DisposeCshNode(std.csh* map)
	{
		ReleaseCsxNode((std.csx*)map);
	}

	/// <summary>
	/// The placeholder's first word is read as the native tab pointer and resolved. Without a
	/// wrapper or an m_tabRule, the result is false. EventTrigger and QueryTrigger both reach the
	/// rule as SystemVariable, and any other condition reaches it as Unknown. For example, a
	/// QueryTrigger call returns m_tabRule(SystemVariable).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EvaluateRibbonTabTriggerRule(pb.__l2.PlaceholderRef* tabRef, AcRibbonUtils.TriggerCondition trigger)
	{
		Seltevel.Windows.RibbonTab ribbonTab = wpf((AcRibbonTab*)(*(long*)tabRef), false);
		if (ribbonTab != null && ribbonTab.m_tabRule != null)
		{
			Seltevel.Windows.TriggerCondition arg = Seltevel.Windows.TriggerCondition.Unknown;
			if (trigger == AcRibbonUtils.TriggerCondition.EventTrigger || trigger == AcRibbonUtils.TriggerCondition.QueryTrigger)
			{
				arg = Seltevel.Windows.TriggerCondition.SystemVariable;
			}
			return ribbonTab.m_tabRule(arg);
		}
		return false;
	}

	/// <summary>
	/// Copies the tab pointer value stored at __tab into the placeholder's first word and returns
	/// the placeholder. No reference counting happens here.
	/// </summary>
	internal static unsafe pb.__l2.PlaceholderRef* AssignRibbonTabPointer(pb.__l2.PlaceholderRef* tabRef, AcRibbonTab** __tab)
	{
		*(long*)tabRef = *(long*)__tab;
		return tabRef;
	}

	/// <summary>
	/// Views the tree as the csq type and forwards it to accy.
	/// </summary>
	internal static unsafe void DisposeCsjNode(std.csj* tree)
	{
		accy((std.csq*)tree);
	}

	/// <summary>
	/// Iterators are equal exactly when their first words, the node addresses, match; the values
	/// they point to are not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCskNotEqual(std.csk* iterator, std.csk* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// The iterator is not moved. The result is the address 32 bytes past its node, typed as the
	/// value holder; a node at 4096 gives 4128.
	/// </summary>
	internal static unsafe std.ItemValueHolder* AdvanceCskPointer(std.csk* iterator)
	{
		return (std.ItemValueHolder*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Compares node addresses only, as CompareCskNotEqual does.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsmNotEqual(std.csm* iterator, std.csm* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32, typed as the panel source value holder.
	/// </summary>
	internal static unsafe std.PanelSourceValueHolder* AdvanceCsmPointer(std.csm* iterator)
	{
		return (std.PanelSourceValueHolder*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Compares node addresses only.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsoNotEqual(std.cso* iterator, std.cso* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32, typed as the panel value holder.
	/// </summary>
	internal static unsafe std.PanelValueHolder* AdvanceCsoPointer(std.cso* iterator)
	{
		return (std.PanelValueHolder*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Compares node addresses only.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsrNotEqual(std.csr* iterator, std.csr* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32, typed as the tab value holder.
	/// </summary>
	internal static unsafe std.TabValueHolder* AdvanceCsrPointer(std.csr* iterator)
	{
		return (std.TabValueHolder*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Returns the WeakReference rooted by the handle. The cast throws if the target is another
	/// type.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static WeakReference GetWeakReferenceFromHandle(GCHandleHolder* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		return (WeakReference)gCHandle.Target;
	}

	/// <summary>
	/// Points the existing handle at t without allocating a new handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static GCHandleHolder* SetWeakReferenceHandleTarget(GCHandleHolder* handle, WeakReference t)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Compares node addresses only.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsuNotEqual(std.csu* iterator, std.csu* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32, typed as the control value holder.
	/// </summary>
	internal static unsafe std.ControlValueHolder* AdvanceCsuPointer(std.csu* iterator)
	{
		return (std.ControlValueHolder*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Resolves the RibbonPanelCollection rooted by the handle in the first word.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Seltevel.Windows.RibbonPanelCollection GetRibbonPanelCollectionFromHandle(csw* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		return (Seltevel.Windows.RibbonPanelCollection)gCHandle.Target;
	}

	/// <summary>
	/// Frees the collection handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeRibbonPanelCollectionHandle(csw* handle)
	{
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gCHandle = (GCHandle)target;
		gCHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Roots t with a normal GCHandle until FreeRibbonPanelCollectionHandle runs.
	/// </summary>
	internal unsafe static csw* AllocRibbonPanelCollectionHandle(csw* handle, Seltevel.Windows.RibbonPanelCollection t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Stores the node pointer that wwy returns for the key into result's first word. result is
	/// returned for chaining.
	/// </summary>
	internal unsafe static std.csy* ConstructCsyFromKey(std.csx* tree, std.csy* result, AcRibbonItem** _Keyval)
	{
		*(long*)result = (long)wwy(tree, _Keyval);
		return result;
	}

	/// <summary>
	/// Copies the tree's first word into result.
	/// </summary>
	internal unsafe static std.csy* CopyCsy(std.csx* tree, std.csy* result)
	{
		*(long*)result = *(long*)tree;
		return result;
	}

	/// <summary>
	/// Passes the tree's own address to wwz twice, once as the pair view and once as the allocator
	/// view.
	/// </summary>
	internal static unsafe void ReleaseCsxNode(std.csx* tree)
	{
		wwz((std.ItemIterPair*)tree, (std.ItemAllocator*)tree);
	}

	/// <summary>
	/// Stores wxc's node pointer for the panel source key into result.
	/// </summary>
	internal unsafe static std.cta* ConstructCtaFromKey(std.csz* tree, std.cta* result, AcRibbonPanelSource** _Keyval)
	{
		*(long*)result = (long)wxc(tree, _Keyval);
		return result;
	}

	/// <summary>
	/// Copies the tree's first word into result.
	/// </summary>
	internal unsafe static std.cta* CopyCta(std.csz* tree, std.cta* result)
	{
		*(long*)result = *(long*)tree;
		return result;
	}

	/// <summary>
	/// Passes the tree's own address to wxd under both views.
	/// </summary>
	internal unsafe static void ReleaseCszNode(std.csz* tree)
	{
		wxd((std.PanelSourceIterPair*)tree, (std.PanelSourceAllocator*)tree);
	}

	/// <summary>
	/// Stores wxg's node pointer for the panel key into result.
	/// </summary>
	internal unsafe static std.ctc* ConstructCtcFromKey(std.ctb* tree, std.ctc* result, AcRibbonPanel** _Keyval)
	{
		*(long*)result = (long)wxg(tree, _Keyval);
		return result;
	}

	internal unsafe static std.ctc* CopyCtc(std.ctb* tree, std.ctc* result)
	{
		*(long*)result = *(long*)tree;
		return result;
	}

	/// <summary>
	/// Passes the tree's own address to wxh under both views.
	/// </summary>
	internal static unsafe void ReleaseCtbNode(std.ctb* tree)
	{
		wxh((std.PanelIterPair*)tree, (std.PanelAllocator*)tree);
	}

	/// <summary>
	/// Stores wxk's node pointer for the tab key into result.
	/// </summary>
	internal static unsafe std.cte* ConstructCteFromKey(std.ctd* tree, std.cte* result, AcRibbonTab** _Keyval)
	{
		*(long*)result = (long)wxk(tree, _Keyval);
		return result;
	}

	internal static unsafe std.cte* CopyCte(std.ctd* tree, std.cte* result)
	{
		*(long*)result = *(long*)tree;
		return result;
	}

	/// <summary>
	/// Passes the tree's own address to wxl under both views.
	/// </summary>
	internal static unsafe void ReleaseCtdNode(std.ctd* tree)
	{
		wxl((std.TabIterPair*)tree, (std.TabAllocator*)tree);
	}

	/// <summary>
	/// Stores wxo's node pointer for the control key into result.
	/// </summary>
	internal unsafe static std.ctg* ConstructCtgFromKey(std.ctf* tree, std.ctg* result, AcRibbonControl** _Keyval)
	{
		*(long*)result = (long)wxo(tree, _Keyval);
		return result;
	}

	internal unsafe static std.ctg* CopyCtg(std.ctf* tree, std.ctg* result)
	{
		*(long*)result = *(long*)tree;
		return result;
	}

	/// <summary>
	/// Passes the tree's own address to wxp under both views.
	/// </summary>
	internal static unsafe void ReleaseCtfNode(std.ctf* tree)
	{
		wxp((std.ControlIterPair*)tree, (std.ControlAllocator*)tree);
	}

	/// <summary>
	/// Stores the element pointer in the node's first word; owner is not read. The Init*Node
	/// helpers below follow the same rule for their types.
	/// </summary>
	internal unsafe static std.csy* InitCsyNode(std.csy* node, std.ItemElementPtr* element, std.ItemIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.cta* InitCtaNode(std.cta* node, std.PanelSourceElementPtr* element, std.PanelSourceIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.ctc* InitCtcNode(std.ctc* node, std.PanelElementPtr* element, std.PanelIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal static unsafe std.cte* InitCteNode(std.cte* node, std.TabElementPtr* element, std.TabIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.ctg* InitCtgNode(std.ctg* node, std.ControlElementPtr* element, std.ControlIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.csk* InitCskNode(std.csk* node, std.ItemElementPtr* element, std.ItemIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.csm* InitCsmNode(std.csm* node, std.PanelSourceElementPtr* element, std.PanelSourceIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.cso* InitCsoNode(std.cso* node, std.PanelElementPtr* element, std.PanelIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal static unsafe std.csr* InitCsrNode(std.csr* node, std.TabElementPtr* element, std.TabIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	internal unsafe static std.csu* InitCsuNode(std.csu* node, std.ControlElementPtr* element, std.ControlIterPair* owner)
	{
		*(long*)node = (long)element;
		return node;
	}

	/// <summary>
	/// Returns _Val unchanged; the PassThrough helpers below do the same.
	/// </summary>
	internal static unsafe std.ControlValueHolder* PassThroughCsv(std.ControlValueHolder* _Val)
	{
		return _Val;
	}

	internal static unsafe std.TabValueHolder* PassThroughCss(std.TabValueHolder* _Val)
	{
		return _Val;
	}

	internal static unsafe std.PanelValueHolder* PassThroughCsp(std.PanelValueHolder* _Val)
	{
		return _Val;
	}

	internal static unsafe std.PanelSourceValueHolder* PassThroughCsn(std.PanelSourceValueHolder* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ItemValueHolder* PassThroughCsl(std.ItemValueHolder* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Equal exactly when the node addresses match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCskEqual(std.csk* iterator, std.csk* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// Same 32-byte offset as AdvanceCskPointer.
	/// </summary>
	internal static unsafe std.ItemValueHolder* OffsetCskPointer(std.csk* iterator)
	{
		return (std.ItemValueHolder*)(*(long*)iterator + 32L);
	}

	/// <summary>
	/// Stores _Pnode as the iterator's node address; _Plist is not read.
	/// </summary>
	internal unsafe static std.ItemConstIteratorA* InitCrtNode(std.ItemConstIteratorA* iterator, std.ItemElementPtr* _Pnode, std.ItemIterPair* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsmEqual(std.csm* iterator, std.csm* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32.
	/// </summary>
	internal static unsafe std.PanelSourceValueHolder* OffsetCsmPointer(std.csm* iterator)
	{
		return (std.PanelSourceValueHolder*)(*(long*)iterator + 32L);
	}

	internal unsafe static std.PanelSourceConstIteratorA* InitCruNode(std.PanelSourceConstIteratorA* iterator, std.PanelSourceElementPtr* _Pnode, std.PanelSourceIterPair* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsoEqual(std.cso* iterator, std.cso* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32.
	/// </summary>
	internal static unsafe std.PanelValueHolder* OffsetCsoPointer(std.cso* iterator)
	{
		return (std.PanelValueHolder*)(*(long*)iterator + 32L);
	}

	internal unsafe static std.PanelConstIterator* InitCrvNode(std.PanelConstIterator* iterator, std.PanelElementPtr* _Pnode, std.PanelIterPair* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsrEqual(std.csr* iterator, std.csr* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32.
	/// </summary>
	internal static unsafe std.TabValueHolder* OffsetCsrPointer(std.csr* iterator)
	{
		return (std.TabValueHolder*)(*(long*)iterator + 32L);
	}

	internal unsafe static std.IterConstItemA* InitCrwNode(std.IterConstItemA* iterator, std.TabElementPtr* _Pnode, std.TabIterPair* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCsuEqual(std.csu* iterator, std.csu* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// Node address plus 32.
	/// </summary>
	internal static unsafe std.ControlValueHolder* OffsetCsuPointer(std.csu* iterator)
	{
		return (std.ControlValueHolder*)(*(long*)iterator + 32L);
	}

	internal static unsafe std.IterConstItemB* InitCrxNode(std.IterConstItemB* iterator, std.ControlElementPtr* _Pnode, std.ControlIterPair* _Plist)
	{
		*(long*)iterator = (long)_Pnode;
		return iterator;
	}

	/// <summary>
	/// Returns the tree's address under another type; the Alt form is identical.
	/// </summary>
	internal unsafe static std.ItemIterPair* AsCtiFromCsx(std.csx* tree)
	{
		return (std.ItemIterPair*)tree;
	}

	internal static unsafe std.ItemIterPair* AsCtiFromCsxAlt(std.csx* tree)
	{
		return (std.ItemIterPair*)tree;
	}

	/// <summary>
	/// Returns the same address, viewed as the allocator.
	/// </summary>
	internal unsafe static std.ItemAllocator* AsCtwFromCsx(std.csx* tree)
	{
		return (std.ItemAllocator*)tree;
	}

	internal unsafe static std.PanelSourceIterPair* AsCtkFromCsz(std.csz* tree)
	{
		return (std.PanelSourceIterPair*)tree;
	}

	internal static unsafe std.PanelSourceIterPair* AsCtkFromCszAlt(std.csz* tree)
	{
		return (std.PanelSourceIterPair*)tree;
	}

	internal unsafe static std.PanelSourceAllocator* AsCtyFromCsz(std.csz* tree)
	{
		return (std.PanelSourceAllocator*)tree;
	}

	internal unsafe static std.PanelIterPair* AsCtmFromCtb(std.ctb* tree)
	{
		return (std.PanelIterPair*)tree;
	}

	internal static unsafe std.PanelIterPair* AsCtmFromCtbAlt(std.ctb* tree)
	{
		return (std.PanelIterPair*)tree;
	}

	internal unsafe static std.PanelAllocator* AsCuaFromCtb(std.ctb* tree)
	{
		return (std.PanelAllocator*)tree;
	}

	internal unsafe static std.TabIterPair* AsCtoFromCtd(std.ctd* tree)
	{
		return (std.TabIterPair*)tree;
	}

	internal static unsafe std.TabIterPair* AsCtoFromCtdAlt(std.ctd* tree)
	{
		return (std.TabIterPair*)tree;
	}

	internal unsafe static std.TabAllocator* AsCucFromCtd(std.ctd* tree)
	{
		return (std.TabAllocator*)tree;
	}

	internal unsafe static std.ControlIterPair* AsCtqFromCtf(std.ctf* tree)
	{
		return (std.ControlIterPair*)tree;
	}

	internal unsafe static std.ControlIterPair* AsCtqFromCtfAlt(std.ctf* tree)
	{
		return (std.ControlIterPair*)tree;
	}

	internal unsafe static std.ControlAllocator* AsCueFromCtf(std.ctf* tree)
	{
		return (std.ControlAllocator*)tree;
	}

	internal unsafe static std.ItemAllocator* AsCtwFromCuh(std.cuh* value)
	{
		return (std.ItemAllocator*)value;
	}

	/// <summary>
	/// wyu receives the tree viewed as its allocator, and its result overwrites the tree's first
	/// word. The call completes before the store, so wyu sees the old contents. The other Store*
	/// helpers follow this order.
	/// </summary>
	internal unsafe static void StoreCsxFromCtw(std.csx* tree)
	{
		*(long*)tree = (long)wyu((std.ItemAllocator*)tree);
	}

	internal unsafe static std.PanelSourceAllocator* AsCtyFromCui(std.cui* value)
	{
		return (std.PanelSourceAllocator*)value;
	}

	internal unsafe static void StoreCszFromCty(std.csz* tree)
	{
		*(long*)tree = (long)wyv((std.PanelSourceAllocator*)tree);
	}

	internal unsafe static std.PanelAllocator* AsCuaFromCuj(std.cuj* value)
	{
		return (std.PanelAllocator*)value;
	}

	internal unsafe static void StoreCtbFromCua(std.ctb* tree)
	{
		*(long*)tree = (long)wyw((std.PanelAllocator*)tree);
	}

	internal unsafe static std.TabAllocator* AsCucFromCuk(std.cuk* value)
	{
		return (std.TabAllocator*)value;
	}

	internal unsafe static void StoreCtdFromCuc(std.ctd* tree)
	{
		*(long*)tree = (long)wyx((std.TabAllocator*)tree);
	}

	internal unsafe static std.ControlAllocator* AsCueFromCul(std.cul* value)
	{
		return (std.ControlAllocator*)value;
	}

	internal unsafe static void StoreCtfFromCue(std.ctf* tree)
	{
		*(long*)tree = (long)wyy((std.ControlAllocator*)tree);
	}

	/// <summary>
	/// The const iterators below also compare only their stored node addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCrtNotEqual(std.ItemConstIteratorA* iterator, std.ItemConstIteratorA* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCrtEqual(std.ItemConstIteratorA* iterator, std.ItemConstIteratorA* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCruNotEqual(std.PanelSourceConstIteratorA* iterator, std.PanelSourceConstIteratorA* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCruEqual(std.PanelSourceConstIteratorA* iterator, std.PanelSourceConstIteratorA* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCrvNotEqual(std.PanelConstIterator* iterator, std.PanelConstIterator* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareCrvEqual(std.PanelConstIterator* iterator, std.PanelConstIterator* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}
}
