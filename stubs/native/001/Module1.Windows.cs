// Stand-in for the native engine's functions called by 001_Seltevel/src/Windows, Ribbon and Private
// (palette sets, panels, status bar, tray items, windows, ribbon): no engine behind them; each
// returns success or the default value, except the ribbon's Create functions, which hand out real
// (empty) blocks so that each wrapper has a native object of its own. GetWindowDC, GetDeviceCaps and ReleaseDC stand in for the
// Win32 calls of the same names and give no device context.
#pragma warning disable
using System;
using Teigha.Core;

internal unsafe partial class Module1
{
	// Panels (Seltevel.Windows.Panel)
	internal static AcMgPanel* acedCreateMgPanel(string id, int defaultDock, string stackId, ushort stackZ, IntPtr hWndContent) { return null; }
	internal static void acedSetMgPanelTitle(AcMgPanel* panel, string title) { }
	internal static void acedShowMgPanel(AcMgPanel* panel, bool show) { }

	// Palette sets (Seltevel.Windows.PaletteSet)
	internal static AcMgPaletteSet* acedCreateMgPaletteSet() { return null; }
	internal static bool acedCreateMgPaletteSetWindow(AcMgPaletteSet* set, string name, string cmd, Guid id) { return true; }
	internal static void acedDisconnectMgPaletteSet(AcMgPaletteSet* set) { }
	internal static int acedAddMgPalette(AcMgPaletteSet* set, string name, IntPtr hWndContent) { return 0; }
	internal static int acutGetPaletteCount(CAdUiPaletteSet* set) { return 0; }
	internal static CAdUiPalette* acutGetPalette(CAdUiPaletteSet* set, int index) { return null; }
	internal static bool acutActivatePalette(CAdUiPaletteSet* set, int index) { return true; }
	internal static bool acutRemovePalette(CAdUiPaletteSet* set, int index) { return true; }
	internal static HICON__* acutGetIcon(CAdUiPaletteSet* set, int slot) { return null; }
	internal static void acutSetIcon(CAdUiPaletteSet* set, HICON__* icon, int slot) { }
	internal static int acutIsAutoRollUp(CAdUiPaletteSet* set) { return 0; }
	internal static bool acutPutAutoRollUp(CAdUiPaletteSet* set, int autoRollUp) { return true; }
	internal static bool adsw_KeepFocus(AcMgPaletteSet* set) { return false; }
	internal static void adsw_setKeepFocus(AcMgPaletteSet* set, bool keepFocus) { }
	internal static int acutGetOpacity(CAdUiPaletteSet* set) { return 0; }
	internal static void acutSetOpacity(CAdUiPaletteSet* set, int opacity) { }
	internal static int acutIsRolledUp(CAdUiPaletteSet* set) { return 0; }
	internal static void acutRollUp(CAdUiPaletteSet* set) { }
	internal static void acutRollDown(CAdUiPaletteSet* set, bool delay) { }
	internal static uint acutGetStyle(CAdUiPaletteSet* set) { return 0; }
	internal static void acutPutStyle(CAdUiPaletteSet* set, uint style) { }
	internal static CMDIFrameWnd* acedGetAcadFrame() { return null; }

	// Windows (Seltevel.Windows.Window)
	internal static AcUi.CWnd* yhm(HWND__* hWnd) { return null; }
	internal static HDC__* GetWindowDC(HWND__* hWnd) { return null; }
	internal static int GetDeviceCaps(HDC__* hDC, int index) { return 0; }
	internal static int ReleaseDC(HWND__* hWnd, HDC__* hDC) { return 0; }

	// Status bar (Seltevel.Windows.StatusBar, PaneCollection, TrayItemCollection)
	internal static HWND__* acedGetStatusBarHwnd(AcApStatusBar* statusBar) { return null; }
	internal static int acedGetStatusBarPaneCount(AcApStatusBar* statusBar) { return 0; }
	internal static AcPane* acedGetStatusBarPane(AcApStatusBar* statusBar, int index) { return null; }
	internal static int acedAddStatusBarPane(AcApStatusBar* statusBar, AcPane* pane) { return -1; }
	internal static bool acedInsertStatusBarPane(AcApStatusBar* statusBar, int index, AcPane* pane) { return true; }
	internal static bool acedRemoveStatusBarPane(AcApStatusBar* statusBar, int index) { return true; }
	internal static int acedGetStatusBarTrayItemCount(AcApStatusBar* statusBar) { return 0; }
	internal static AcTrayItem* acedGetStatusBarTrayItem(AcApStatusBar* statusBar, int index) { return null; }
	internal static int acedAddStatusBarTrayItem(AcApStatusBar* statusBar, AcTrayItem* item) { return -1; }
	internal static bool acedInsertStatusBarTrayItem(AcApStatusBar* statusBar, int index, AcTrayItem* item) { return true; }
	internal static bool acedRemoveStatusBarTrayItem(AcApStatusBar* statusBar, int index) { return true; }
}

internal unsafe partial class CppMembers
{
	// Tray item bubble windows (Seltevel.Windows.TrayItemBubbleWindow)
	internal static char* abtv(ATL.atm* text) { return null; }
	internal static ATL.atm* acdo(AcTrayItemBubbleWindowControl* control) { return null; }
	internal static ATL.atm* acdm(AcTrayItemBubbleWindowControl* control) { return null; }
	internal static ATL.atm* acdk(AcTrayItemBubbleWindowControl* control) { return null; }
	internal static ATL.atm* acdi(AcTrayItemBubbleWindowControl* control) { return null; }
	internal static ATL.atm* acdg(AcTrayItemBubbleWindowControl* control) { return null; }
	internal static void acdq(AcTrayItemBubbleWindowControl* control) { }
	internal static void delete(void* pointer, ulong size) { }
}

internal static unsafe class adui
{
	internal static CAdUiPaletteSet.AdUiTitleBarLocation acutGetTitleBarLocation(CAdUiPaletteSet* set) { return default; }
	internal static void acutPutTitleBarLocation(CAdUiPaletteSet* set, CAdUiPaletteSet.AdUiTitleBarLocation location) { }
}

public enum AdUiDockingFlags
{
	Left,
	Top,
	Right,
	Bottom,
	Floating
}

public unsafe partial struct CAdUiPaletteSet
{
	public enum AdUiTitleBarLocation
	{
		kLeft,
		kRight
	}
}

public unsafe partial struct CMDIFrameWnd
{
	public void dockControlBar(CAdUiDockControlBar* bar, int dockingFlags) { }
	public void showControlBar(CControlBar* bar, int show, int delay) { }
}

public unsafe partial struct HDC__ { }

public struct tagRECT
{
	public int left;
	public int top;
	public int right;
	public int bottom;
}

public unsafe partial struct AcUi
{
	public enum SWP : uint
	{
		SWP_NOSIZE = 0x1,
		SWP_NOMOVE = 0x2,
		SWP_NOZORDER = 0x4,
		SWP_NOACTIVATE = 0x10
	}

	public enum Show
	{
		SW_HIDE = 0,
		SW_NORMAL = 1,
		SW_SHOWMINIMIZED = 2,
		SW_MAXIMIZE = 3,
		SW_SHOW = 5
	}

	public unsafe partial struct CWnd
	{
		public int SetWindowPos(CWnd* insertAfter, int x, int y, int cx, int cy, SWP flags) { return 1; }
		public int ShowWindow(Show cmdShow) { return 0; }
		public int GetWindowRect(tagRECT* rect) { return 1; }
		public int IsWindowVisible() { return 0; }
		public HWND__* GetSafeHwnd() { return null; }
		public int DestroyWindow() { return 1; }
		public HICON__* SetIcon(HICON__* icon, int bigIcon) { return null; }
	}
}

public unsafe partial struct AcStatusBarItem { }

internal unsafe partial class Module1
{
	internal static string acedGetStatusBarItemName(AcStatusBarItem* item) { return null; }
}

// Ribbon (Seltevel.Ribbon.RibbonServices, Seltevel.Windows.Ribbon*)
internal unsafe partial class Module1
{
	internal static AcRibbonPaletteSet* acedCreateRibbonPaletteSet() { return null; }
	internal static AcRibbonControl* acedGetRibbonControl(AcRibbonPaletteSet* paletteSet) { return null; }
}

internal unsafe partial class Module1
{
	// Create functions hand out real blocks, so that each wrapper has its own native object to be
	// registered under.
	internal static AcRibbonTab* AcRibbonTab_Create() { return (AcRibbonTab*)@new(8uL); }
	internal static bool AcRibbonTab_Get_IsEnabled(AcRibbonTab* tab) { return false; }
	internal static void AcRibbonTab_Set_IsEnabled(AcRibbonTab* tab, bool value) { }
	internal static bool AcRibbonTab_Get_IsVisible(AcRibbonTab* tab) { return false; }
	internal static void AcRibbonTab_Set_IsVisible(AcRibbonTab* tab, bool value) { }
	internal static bool AcRibbonTab_Get_IsContextualTab(AcRibbonTab* tab) { return false; }
	internal static void AcRibbonTab_Set_IsContextualTab(AcRibbonTab* tab, bool value) { }
	internal static void AcRibbonTab_Set_TabRule(AcRibbonTab* tab) { }
	internal static AcRibbonUtils.RibbonProperty AcRibbonUtils_Get_RibbonProperty(AcRibbonUtils.RibbonPropertyArgs* args) { return default; }
}

internal unsafe partial class Module1
{
	internal static AcRibbonPanel* AcRibbonPanel_Create() { return (AcRibbonPanel*)@new(8uL); }
	internal static AcRibbonPanelSource* AcRibbonPanel_Get_Source(AcRibbonPanel* panel) { return null; }
	internal static bool AcRibbonPanel_Set_Source(AcRibbonPanel* panel, AcRibbonPanelSource* source) { return true; }
	internal static AcRibbonTab* AcRibbonPanel_Get_Tab(AcRibbonPanel* panel) { return null; }
	internal static bool AcRibbonPanel_Get_IsEnabled(AcRibbonPanel* panel) { return false; }
	internal static void AcRibbonPanel_Set_IsEnabled(AcRibbonPanel* panel, bool value) { }
	internal static bool AcRibbonPanel_Get_IsVisible(AcRibbonPanel* panel) { return false; }
	internal static void AcRibbonPanel_Set_IsVisible(AcRibbonPanel* panel, bool value) { }
	internal static AcRibbonPanelSource* AcRibbonPanelSource_Create() { return (AcRibbonPanelSource*)@new(8uL); }
	internal static AcRibbonButton* AcRibbonButton_Create() { return (AcRibbonButton*)@new(8uL); }
	internal static AcRibbonCombo* AcRibbonCombo_Create() { return (AcRibbonCombo*)@new(8uL); }
	internal static AcRibbonLabel* AcRibbonLabel_Create() { return (AcRibbonLabel*)@new(8uL); }
	internal static AcRibbonListButton* AcRibbonListButton_Create() { return (AcRibbonListButton*)@new(8uL); }
	internal static AcRibbonPanelBreak* AcRibbonPanelBreak_Create() { return (AcRibbonPanelBreak*)@new(8uL); }
	internal static AcRibbonRowBreak* AcRibbonRowBreak_Create() { return (AcRibbonRowBreak*)@new(8uL); }
	internal static AcRibbonRowPanel* AcRibbonRowPanel_Create() { return (AcRibbonRowPanel*)@new(8uL); }
	internal static AcRibbonSeparator* AcRibbonSeparator_Create() { return (AcRibbonSeparator*)@new(8uL); }
	internal static AcRibbonSplitButton* AcRibbonSplitButton_Create() { return (AcRibbonSplitButton*)@new(8uL); }
	internal static AcRibbonTextBox* AcRibbonTextBox_Create() { return (AcRibbonTextBox*)@new(8uL); }
	internal static AcRibbonToggleButton* AcRibbonToggleButton_Create() { return (AcRibbonToggleButton*)@new(8uL); }

	// Ribbon items (RibbonCombo, RibbonList, RibbonListButton, RibbonSeparator, RibbonSplitButton,
	// RibbonTextBox, RibbonToggleButton, NativeCppBlock)
	internal static AcRibbonUtils.RibbonProperty abxs(AcRibbonUtils.RibbonIntPropertyArgs* args) { return default; }
	internal static AcRibbonUtils.RibbonProperty abxt(AcRibbonUtils.RibbonBoolPropertyArgs* args) { return default; }
	internal static bool abxu(AcRibbonUtils.RibbonBoolPropertyArgs* args) { return false; }
	internal static AcRibbonItem* abyb(AcRibbonList* list) { return null; }
	internal static void abyc(AcRibbonList* list, AcRibbonItem* current) { }
	internal static AcRibbonItem* abzm(AcRibbonListButton* listButton) { return null; }
	internal static void abzl(AcRibbonListButton* listButton, AcRibbonItem* current) { }
	internal static AcRibbonUtils.RibbonSeparatorStyle acbo(AcRibbonSeparator* separator) { return default; }
	internal static void acbn(AcRibbonSeparator* separator, AcRibbonUtils.RibbonSeparatorStyle style) { }
	internal static AcRibbonUtils.RibbonSplitButtonBehavior acbs(AcRibbonSplitButton* splitButton) { return default; }
	internal static void acbr(AcRibbonSplitButton* splitButton, AcRibbonUtils.RibbonSplitButtonBehavior behavior) { }
	internal static bool acct(AcRibbonTextBox* textBox) { return false; }
	internal static void accp(AcRibbonTextBox* textBox, bool showText) { }
	internal static void accs(AcRibbonTextBox* textBox, bool showImage) { }
	internal static bool accw(AcRibbonToggleButton* toggleButton) { return false; }
	internal static void accv(AcRibbonToggleButton* toggleButton, bool checkState) { }
	internal static void abyn(NativeCppBlock* block) { }
}

public unsafe partial struct AcRibbonButton { }

public unsafe partial struct AcRibbonUtils
{
	public enum RibbonProperty
	{
		RP_TAB_TITLE,
		RP_TAB_NAME,
		Title,
		Name,
		ObservableWantsToOpen,
		CurrentIndex,
		TextValue
	}

	public enum RibbonSeparatorStyle
	{
		Line,
		Spacer
	}

	public enum RibbonSplitButtonBehavior
	{
		DropDownFollow,
		DropDownNoFollow,
		SplitFollow,
		SplitNoFollow,
		SplitFollowStaticText
	}
}
