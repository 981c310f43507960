/*
 * Implements a dockable tool window (palette set), its tabs (palettes) and the event argument
 * types it raises. PaletteSet creates its native window in the base constructor call and reaches
 * it through GetImpObj, which returns the cached m_pImpObj pointer. Nearly every property forwards
 * to a native call on that pointer, then calls GC.KeepAlive so the wrapper stays reachable until
 * the native call returns. Palette holds only its set and an index, and resolves the native tab
 * again on each access. Native code calls the internal Fire methods, which build argument objects
 * and invoke the delegates stored by the custom event accessors.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Xml.Serialization;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Module1;

namespace Seltevel.Windows
{
    /// <summary>
    /// Identifies a tab by its position rather than by a native pointer. GetImpObj looks the tab up
    /// by the stored index on every call.
    /// </summary>
    public sealed class Palette
    {
        int m_idx;
        PaletteSet m_hSet;

        /// <summary>
        /// The index is not checked against the set's count here.
        /// </summary>
        internal Palette(PaletteSet hSet, int idx)
        {
            m_hSet = hSet;
            m_idx = idx;
        }
        /// <summary>
        /// Finds pPal's position by scanning the set's tabs and comparing native pointers. In a set
        /// of three tabs where pPal is the second, the loop stops at i = 1. A pointer that is not
        /// in this set throws ArgumentOutOfRangeException.
        /// </summary>
        internal unsafe Palette(PaletteSet hSet, CAdUiPalette * pPal)
        {
            m_hSet = hSet;

            CAdUiPaletteSet * pSet = (CAdUiPaletteSet *)hSet.GetImpObj();

            int nPalCnt = acutGetPaletteCount(pSet);

            for (int i = 0; i < nPalCnt; i++)
            {
                if (acutGetPalette(pSet, i) == pPal)
                {

                    m_idx = i;

                    GC.KeepAlive(this);

                    return;
                }
            }

            throw new ArgumentOutOfRangeException();
        }
        /// <summary>
        /// The set pointer is reinterpreted as the native palette set type that acutGetPalette
        /// takes. The result is whatever that call returns for the stored index.
        /// </summary>
        internal unsafe AcMgPalette * GetImpObj()
        {

            AcMgPaletteSet * pSet = m_hSet.GetImpObj();

            int i = m_idx;


            return (AcMgPalette *)acutGetPalette((CAdUiPaletteSet *)(pSet), i);

        }
        public PaletteSet PaletteSet
        {
            get
            {
                return m_hSet;
            }
        }
    }

    public partial class PaletteSet : Window, System.Windows.Forms.IWin32Window, System.Collections.ICollection
    {
        #region 
        private int m_kpFocus;
        /// <summary>
        /// Stays true until Visible is first set to true. m_hDock is applied to the window only at
        /// that moment.
        /// </summary>
        private bool m_visibleFirstTime;
        /// <summary>
        /// Handler lists behind the custom event accessors below. The Fire methods read them
        /// directly.
        /// </summary>
        private PalettePersistEventHandler m_hLoad;
        private PaletteActivatedEventHandler m_hPaletteActivated;
        private PalettePersistEventHandler m_hSave;
        private PaletteSetStateEventHandler m_hState;
        private PaletteSetSizeEventHandler m_hSize;
        private PaletteSetFocusedEventHandler m_hFocused;
        private PaletteSetDestroyEventHandler m_hDestroy;
        private PaletteSetTitleBarLocationChangeEventHandler m_hTitleBarLocationChange;
        private unsafe AcMgPaletteSet * m_pImpObj;
        /// <summary>
        /// Returned unchanged by DockEnabled.
        /// </summary>
        private DockSides m_dockS;
        /// <summary>
        /// Initial dock side. The first Visible = true uses it once; later shows do not dock again.
        /// </summary>
        private DockSides m_hDock;
        private Guid m_paletteId;
        private String m_cmd;

        /// <summary>
        /// The native window already exists when the body runs. If CommonConstruct throws,
        /// Dispose(true) releases it and the exception still propagates.
        /// </summary>
        public unsafe PaletteSet(String hName, String hCmd, Guid id)
            : base((CWnd*)CreateImpObj(), true)
        {

            bool success = false;
            try
            {

                CommonConstruct(hName, hCmd, id);


                success = true;
            }
            finally
            {
                // dispose of native palette set
                if (!success)
                    Dispose(true);
            }
        }
        /// <summary>
        /// Uses the name as the command string too.
        /// </summary>
        public unsafe PaletteSet(String hName, Guid id)
            : base((CWnd*)CreateImpObj(), true)
        {

            bool success = false;
            try
            {

                CommonConstruct(hName, hName, id);


                success = true;
            }
            finally
            {
                // dispose of native palette set
                if (!success)
                    Dispose(true);
            }
        }
        /// <summary>
        /// Uses the name as the command string and Guid.Empty as the id.
        /// </summary>
        public unsafe PaletteSet(String hName)
            : base((CWnd*)CreateImpObj(), true)
        {

            bool success = false;


            try
            {

                CommonConstruct(hName, hName, Guid.Empty);

                success = true;
            }
            finally
            {
                // dispose of native palette set
                if (!success)
                    Dispose(true);
            }
        }
        /// <summary>
        /// Selects the tab at idx in the native set. The native result is passed to
        /// Interop.CheckBoolean.
        /// </summary>
        public unsafe void Activate(int idx)
        {

            Teigha.Runtime.Interop.CheckBoolean(acutActivatePalette(
                    (CAdUiPaletteSet*)GetImpObj(), idx));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Calls the three-argument overload with true as its last argument.
        /// </summary>
        public Palette AddVisual(String hName, System.Windows.Media.Visual visual)
        {
            return AddVisual(hName, visual, true);
        }
        /// <summary>
        /// The untyped ICollection copy leaves hArr unchanged.
        /// </summary>
        public virtual void CopyTo(Array hArr, int idx)
        {

            return;
        }
        /// <summary>
        /// The loop is bounded by the destination array's length, not by Count. For a three-slot
        /// array and idx 0, it writes this[0], this[1] and this[2] into slots 0 to 2. An empty
        /// array receives nothing. Each element is a new Palette built without a range check.
        /// </summary>
        public void CopyTo(Palette[] hPalArr, int idx)
        {

            int i = 0;

            if (hPalArr.Length != 0)
            {
                do
                {
                    Palette hPal = this[i];

                    hPalArr[i + idx] = hPal;

                    i++;
                } while (hPalArr.Length > i);
            }
            return;
        }
        /// <summary>
        /// Enumeration goes through PaletteEnumerator over this set.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new PaletteEnumerator(this);
        }
        /// <summary>
        /// Palette objects created earlier keep their stored index, whatever the native set does
        /// with its remaining tabs.
        /// </summary>
        public unsafe void Remove(int idx)
        {


            Teigha.Runtime.Interop.CheckBoolean(acutRemovePalette(
                (CAdUiPaletteSet*)GetImpObj(), idx));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the auto-delete flag that the constructors pass as true to the base, so the
        /// native palette set is no longer deleted along with this wrapper.
        /// </summary>
        internal void Disconnect()
        {
            Teigha.Runtime.Interop.SetAutoDelete(this, false);
        }
        internal unsafe AcMgPaletteSet * GetImpObj()
        {
            return m_pImpObj;
        }
        /// <summary>
        /// Builds a per-window path in the current user profile. For Name "Layers" the path is
        /// "Dialogs/Layers/". Every call goes through CreateSubsection.
        /// </summary>
        internal Seltevel.ApplicationServices.IConfigurationSection CreateConfigSection()
        {
            String kSubSection;

            kSubSection = "Dialogs/";
            kSubSection = kSubSection + Name;
            kSubSection = kSubSection + "/";

            Seltevel.ApplicationServices.IConfigurationSection result = Seltevel.ApplicationServices.Application.UserConfigurationManager.OpenCurrentProfile().CreateSubsection(kSubSection);
            GC.KeepAlive(this);
            return result;
        }

        public Guid PaletteId
        {
            get
            {
                return m_paletteId;
            }
        }
        /// <summary>
        /// Always false.
        /// </summary>
        public Boolean Anchored
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Reads native icon slot 0 and wraps that handle with Icon.FromHandle. The returned Icon
        /// does not own the handle.
        /// </summary>
        public unsafe System.Drawing.Icon Icon
        {
            get
            {
                System.Drawing.Icon hRet;

                AcMgPaletteSet * pSet = GetImpObj();

                IntPtr hIcon = new IntPtr(acutGetIcon((CAdUiPaletteSet*)(pSet), 0));

                hRet = System.Drawing.Icon.FromHandle(hIcon);

                if (hRet != null)
                {
                    GC.KeepAlive(this);
                    return hRet;
                }

                hRet = null;

                GC.KeepAlive(this);

                return hRet;
            }
            // A null value leaves the current icon untouched. Otherwise the icon is drawn into a
            // 16x16 32-bit ARGB bitmap, converted to an HICON and stored in native slot 0.
            // DrawIcon draws at the icon's own size, so from a 32x32 icon only the top-left 16x16
            // pixels are kept.
            set
            {
                if (value != null)
                {
                    Bitmap hBmp = null;

                    Graphics hGfx = null;

                    try
                    {
                        hBmp = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                        if (hBmp == null)
                            return;

                        hGfx = Graphics.FromImage(hBmp);

                        if (hGfx == null)
                            return;

                        hGfx.DrawIcon(value, 0, 0);

                        IntPtr hIcon = hBmp.GetHicon();

                        HICON__ * hSICon = (HICON__*)(hIcon.ToPointer());

                        if (hSICon == null)
                            return;

                        IntPtr pSet = (IntPtr)(GetImpObj());

                        acutSetIcon((CAdUiPaletteSet*)(pSet), hSICon, 0);

                    }
                    finally
                    {
                        // The bitmap and graphics objects are released on every path, including
                        // the early returns. The HICON from GetHicon is handed to the native side
                        // and is not freed here.
                        if (hBmp != null)
                            hBmp.Dispose();

                        if (hGfx != null)
                            hGfx.Dispose();
                    }
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// The native flag is an int: any nonzero value reads as true, and the setter sends 1 or 0.
        /// </summary>
        public unsafe Boolean AutoRollUp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = acutIsAutoRollUp((CAdUiPaletteSet*)GetImpObj()) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Teigha.Runtime.Interop.CheckBoolean(
                        acutPutAutoRollUp((CAdUiPaletteSet*)GetImpObj(), value ? 1 : 0));
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Asks the native set each time, so the value reflects tabs added or removed since the
        /// last call.
        /// </summary>
        public virtual unsafe int Count
        {
            get
            {
                int result = acutGetPaletteCount((CAdUiPaletteSet*)GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
        public DockSides DockEnabled
        {
            get
            {
                return m_dockS;
            }
        }

        /// <summary>
        /// Builds a new Palette on every read with no range check. Two reads of the same index give
        /// distinct objects that name the same tab.
        /// </summary>
        public Palette this[int idx]
        {
            get
            {
                return new Palette(this, idx);
            }
        }
        public unsafe Boolean KeepFocus
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = adsw_KeepFocus(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                adsw_setKeepFocus(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// The only check here is an upper bound: 100 is accepted and 101 throws
        /// ArgumentOutOfRangeException before any native call.
        /// </summary>
        public unsafe int Opacity
        {
            get
            {
                int result = acutGetOpacity((CAdUiPaletteSet*)GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                if (100 < value)
                    throw new ArgumentOutOfRangeException();

                acutSetOpacity((CAdUiPaletteSet*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Setting true rolls the window up. Setting false rolls it down, passing true as the
        /// second argument.
        /// </summary>
        public unsafe Boolean RolledUp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = acutIsRolledUp((CAdUiPaletteSet*)GetImpObj()) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value)
                    acutRollUp((CAdUiPaletteSet*)GetImpObj());
                else
                    acutRollDown((CAdUiPaletteSet*)GetImpObj(), true);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Derived from DeviceIndependentSize through ToSystemDrawingSize. FireSizeChanged converts
        /// in the opposite direction with ToSystemWindowsSize.
        /// </summary>
        public Size Size
        {
            get
            {
                Size size = Seltevel.ApplicationServices.Application.ToSystemDrawingSize(DeviceIndependentSize);
                GC.KeepAlive(this);
                return size;
            }
        }
        /// <summary>
        /// The flags cross by plain cast to and from uint, so PaletteSetStyles must keep the native
        /// bit values.
        /// </summary>
        public unsafe PaletteSetStyles Style
        {
            get
            {
                uint result = acutGetStyle((CAdUiPaletteSet*)GetImpObj());
                GC.KeepAlive(this);
                return (PaletteSetStyles)result;
            }
            set
            {
                acutPutStyle((CAdUiPaletteSet*)GetImpObj(), (uint)value);
            }
        }
        /// <summary>
        /// These ICollection members report no synchronization, and SyncRoot is null, so callers
        /// cannot lock on SyncRoot.
        /// </summary>
        public virtual Boolean IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        public virtual Object SyncRoot
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// The location is cast between the managed and native enums, so both enums must keep the
        /// same numeric values.
        /// </summary>
        public unsafe PaletteSetTitleBarLocation TitleBarLocation
        {
            get
            {
                CAdUiPaletteSet.AdUiTitleBarLocation location = adui.acutGetTitleBarLocation((CAdUiPaletteSet*)GetImpObj());
                GC.KeepAlive(this);
                return (PaletteSetTitleBarLocation)location;
            }
            set
            {
                adui.acutPutTitleBarLocation((CAdUiPaletteSet*)GetImpObj(), (CAdUiPaletteSet.AdUiTitleBarLocation)value);
                GC.KeepAlive(this);
            }
        }
        public override unsafe Boolean Visible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.Visible;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                CControlBar * hCtrlBar;

                hCtrlBar = (CControlBar*)GetImpObj();

                // The dock side is applied only on the first Visible = true. DockSides.None docks
                // the window as floating. A value outside the five cases docks nowhere but still
                // clears the flag. A false value leaves the flag set, so the first real show still
                // docks.
                if (m_visibleFirstTime)
                {
                    if (value)
                    {
                        switch (m_hDock)
                        {
                            case DockSides.Left:
                                acedGetAcadFrame()->dockControlBar((CAdUiDockControlBar*)hCtrlBar, (int)AdUiDockingFlags.Left);
                                break;

                            case DockSides.Top:
                                acedGetAcadFrame()->dockControlBar((CAdUiDockControlBar*)hCtrlBar, (int)AdUiDockingFlags.Top);
                                break;

                            case DockSides.Right:
                                acedGetAcadFrame()->dockControlBar((CAdUiDockControlBar*)hCtrlBar, (int)AdUiDockingFlags.Right);
                                break;

                            case DockSides.Bottom:
                                acedGetAcadFrame()->dockControlBar((CAdUiDockControlBar*)hCtrlBar, (int)AdUiDockingFlags.Bottom);
                                break;

                            case DockSides.None:
                                acedGetAcadFrame()->dockControlBar((CAdUiDockControlBar*)hCtrlBar, (int)AdUiDockingFlags.Floating);
                                break;
                        }
                        m_visibleFirstTime = false;
                    }
                }

                base.Visible = true;
                // The host frame shows or hides the control bar with 1 or 0. This runs on every
                // set, including the first.
                acedGetAcadFrame()->showControlBar((CControlBar*)hCtrlBar, value ? 1 : 0, 0);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Each custom accessor combines or removes the handler in its m_h field, which replaces
        /// the delegate reference. The matching Fire method reads that field.
        /// </summary>
        public event PalettePersistEventHandler Load
        {
            add
            {
                m_hLoad = (PalettePersistEventHandler)Delegate.Combine(m_hLoad, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hLoad = (PalettePersistEventHandler)Delegate.Remove(m_hLoad, value);
                GC.KeepAlive(this);
            }
        }
        public event PaletteActivatedEventHandler PaletteActivated
        {
            add
            {
                m_hPaletteActivated = (PaletteActivatedEventHandler)Delegate.Combine(m_hPaletteActivated, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hPaletteActivated = (PaletteActivatedEventHandler)Delegate.Remove(m_hPaletteActivated, value);
                GC.KeepAlive(this);
            }
        }
        public event PalettePersistEventHandler Save
        {
            add
            {
                m_hSave = (PalettePersistEventHandler)Delegate.Combine(m_hSave, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hSave = (PalettePersistEventHandler)Delegate.Remove(m_hSave, value);
                GC.KeepAlive(this);
            }
        }
        public event PaletteSetStateEventHandler StateChanged
        {
            add
            {
                m_hState = (PaletteSetStateEventHandler)Delegate.Combine(m_hState, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hState = (PaletteSetStateEventHandler)Delegate.Remove(m_hState, value);
                GC.KeepAlive(this);
            }
        }
        public event PaletteSetSizeEventHandler SizeChanged
        {
            add
            {
                m_hSize = (PaletteSetSizeEventHandler)Delegate.Combine(m_hSize, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hSize = (PaletteSetSizeEventHandler)Delegate.Remove(m_hSize, value);
                GC.KeepAlive(this);
            }
        }
        public event PaletteSetFocusedEventHandler Focused
        {
            add
            {
                m_hFocused = (PaletteSetFocusedEventHandler)Delegate.Combine(m_hFocused, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hFocused = (PaletteSetFocusedEventHandler)Delegate.Remove(m_hFocused, value);
                GC.KeepAlive(this);
            }
        }
        public event PaletteSetDestroyEventHandler PaletteSetDestroy
        {
            add
            {
                m_hDestroy = (PaletteSetDestroyEventHandler)Delegate.Combine(m_hDestroy, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hDestroy = (PaletteSetDestroyEventHandler)Delegate.Remove(m_hDestroy, value);
                GC.KeepAlive(this);
            }
        }
        public event PaletteSetTitleBarLocationChangeEventHandler PaletteSetTitleBarLocationChange
        {
            add
            {
                m_hTitleBarLocationChange = (PaletteSetTitleBarLocationChangeEventHandler)Delegate.Combine(m_hTitleBarLocationChange, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_hTitleBarLocationChange = (PaletteSetTitleBarLocationChangeEventHandler)Delegate.Remove(m_hTitleBarLocationChange, value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// With no subscribers it returns at once, so no tab lookups happen. Each non-null native
        /// pointer is turned into a Palette by the scanning constructor, which throws if the
        /// pointer is not a tab of this set. A null pointer becomes a null Activated or
        /// Deactivated.
        /// </summary>
        internal unsafe void FirePaletteActivated(CAdUiPalette * pActivated, CAdUiPalette * pDeactivated)
        {
            if (m_hPaletteActivated != null)
            {
                Palette hDeactivated = null;

                if (pDeactivated != null)
                    hDeactivated = new Palette(this, pDeactivated);

                if (pActivated != null)
                {
                    PaletteActivatedEventArgs ea = new PaletteActivatedEventArgs(new Palette(this, pActivated), hDeactivated);
                    if (ea != null)
                        m_hPaletteActivated(this, ea);
                }
                else
                {
                    PaletteActivatedEventArgs args = new PaletteActivatedEventArgs(null, hDeactivated);
                    if (args != null)
                        m_hPaletteActivated(this, args);
                }
            }
        }
        /// <summary>
        /// Wraps the native state index unchanged in the argument object.
        /// </summary>
        internal void FireStateChange(StateEventIndex stx)
        {
            if (m_hState != null)
            {
                PaletteSetStateEventArgs ea = new PaletteSetStateEventArgs(stx);
                m_hState(this, ea);
            }
        }
        /// <summary>
        /// Builds the size pair only when someone is subscribed. For a 300 by 200 size, handlers
        /// get 300, 200 and the two converted values, the same shape as
        /// RibbonPaletteSet.NotifySizeChanged.
        /// </summary>
        internal void FireSizeChanged(int width, int height)
        {
            if (m_hSize != null)
            {
                PaletteSetSizeEventArgs ea;
                Size di_size = new System.Drawing.Size(width, height);
                System.Windows.Size di = Seltevel.ApplicationServices.Application.ToSystemWindowsSize(di_size);
                ea = new PaletteSetSizeEventArgs(width, height, di.Width, di.Height);
                m_hSize(this, ea);
            }
        }
        internal void FireFocused()
        {
            if (m_hFocused != null)
            {
                PaletteSetFocusedEventArgs ea = new PaletteSetFocusedEventArgs();
                m_hFocused(this, ea);
            }
        }
        internal void FireDestroy()
        {
            if (m_hDestroy != null)
            {
                EventArgs ea = new EventArgs();
                m_hDestroy(this, ea);
            }
        }
        internal void FireTitleBarLocationChange()
        {
            if (m_hTitleBarLocationChange != null)
            {
                EventArgs ea = new EventArgs();
                m_hTitleBarLocationChange(this, ea);
            }
        }
        /// <summary>
        /// On finalization (disposing false), only the base release runs, because other managed
        /// objects may already be gone. On explicit disposal, DisconnectMgd runs first, and the
        /// finally block makes the base release run even if DisconnectMgd throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
                return;
            }
            try
            {
                DisconnectMgd();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        #endregion
    }

    /// <summary>
    /// Carries the configuration section that a Load or Save handler reads from or writes to.
    /// </summary>
    public sealed class PalettePersistEventArgs : EventArgs
    {
        #region 
        private Seltevel.ApplicationServices.IConfigurationSection m_hConfigSection;

        public PalettePersistEventArgs(Seltevel.ApplicationServices.IConfigurationSection confSect)
        {
            m_hConfigSection = confSect;
        }
        public Seltevel.ApplicationServices.IConfigurationSection ConfigurationSection
        {
            get
            {
                return m_hConfigSection;
            }
        }
        #endregion
    }

    /// <summary>
    /// Either side may be null. FirePaletteActivated passes null when no tab was activated or none
    /// was deactivated.
    /// </summary>
    public sealed class PaletteActivatedEventArgs : EventArgs
    {
        #region 
        private Palette m_hActivated;
        private Palette m_hDeactivated;

        public PaletteActivatedEventArgs(Palette activated, Palette deactivated)
        {
            m_hActivated = activated;
            m_hDeactivated = deactivated;
        }
        public Palette Activated
        {
            get
            {
                return m_hActivated;
            }
        }
        public Palette Deactivated
        {
            get
            {
                return m_hDeactivated;
            }
        }
        #endregion
    }

    /// <summary>
    /// Unlike the other argument types here, this class does not derive from EventArgs.
    /// </summary>
    public sealed class PaletteSetStateEventArgs
    {
        #region 
        private StateEventIndex m_st;

        public PaletteSetStateEventArgs(StateEventIndex st)
        {
            m_st = st;
        }
        public StateEventIndex NewState
        {
            get
            {
                return m_st;
            }
        }
        #endregion
    }

    /// <summary>
    /// Width and Height are the values received from the native side. The device-independent pair
    /// is the converted form filled in by the Fire and Notify methods.
    /// </summary>
    public sealed class PaletteSetSizeEventArgs : EventArgs
    {
        #region 
        private int m_width;
        private int m_height;
        private double m_deviceIndependentWidth;
        private double m_deviceIndependentHeight;

        public PaletteSetSizeEventArgs(int width, int height, double deviceIndependentWidth, double deviceIndependentHeight)
        {
            m_width = width;
            m_height = height;
            m_deviceIndependentWidth = deviceIndependentWidth;
            m_deviceIndependentHeight = deviceIndependentHeight;
        }
        public double DeviceIndependentHeight
        {
            get
            {
                return m_deviceIndependentHeight;
            }
        }
        public double DeviceIndependentWidth
        {
            get
            {
                return m_deviceIndependentWidth;
            }
        }
        public int Height
        {
            get
            {
                return m_height;
            }
        }
        public int Width
        {
            get
            {
                return m_width;
            }
        }
        #endregion
    }

    /// <summary>
    /// Carries no data; the call to the handler is itself the signal.
    /// </summary>
    public sealed class PaletteSetFocusedEventArgs : EventArgs
    {
        #region 
        public PaletteSetFocusedEventArgs() { }
        #endregion
    }
}
