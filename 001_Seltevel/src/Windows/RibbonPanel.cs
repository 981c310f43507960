/*
 * Wraps a native ribbon panel and exposes its source, tab, enabled and visible state as managed
 * properties that read and write the native object through GetImpObj. A change raises
 * PropertyChanged after the OnPropertyChanged hook. For Source this happens when the native setter
 * reports success; for the flags, only when the value differs. Construction registers the panel
 * and disposal unregisters it, with try/finally making sure the base wrapper is disposed on
 * failure. A clone is a new instance of the runtime type that shares the same Source object.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Interop;
using System.Windows;
using static Module1;

namespace Seltevel.Windows
{
  public partial class RibbonPanel : DisposableWrapper, ICloneable, INotifyPropertyChanged
  {
    public static readonly string SourcePropertyName    = "Source";
    public static readonly string IsEnabledPropertyName = "IsEnabled";
    public static readonly string IsVisiblePropertyName = "IsVisible";

    private protected RibbonPanel(IntPtr unmanagedPointer,
                          [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, true)
    {
      // bDelete becomes true only after registration succeeds. If RegisterPanel throws, the
      // finally block disposes the base wrapper before the exception propagates.
      bool bDelete = false;
      try
      {
        m_wpfCtrlName = null;
        m_wpfUserCtrl = null;
        m_wpfHWndSource = null;
        RegisterPanel(this);
        bDelete = true;
      }
      finally
      {
        if (!bDelete)
          base.Dispose(true);
      }
    }

    public RibbonItem FindItem(string id)
    {
      return FindItem(id, false);
    }

    public RibbonPanel Clone()
    {
      return (RibbonPanel)((ICloneable)this).Clone();
    }

    /// <summary>
    /// Copies only Source, so the copy and the original refer to the same panel source object.
    /// </summary>
    public void CopyFrom(RibbonPanel source)
    {
      Source = source.Source;
      GC.KeepAlive(this);
    }

    public FrameworkElement GetWPFControl()
    {
      return m_wpfUserCtrl;
    }

    private PropertyChangedEventHandler _propertyChanged;

    public virtual event PropertyChangedEventHandler PropertyChanged {
      // Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
      // handler while the delegate is recombined.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        _propertyChanged = (PropertyChangedEventHandler) Delegate.Combine ((Delegate) _propertyChanged, (Delegate) value);
        GC.KeepAlive(this);
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        _propertyChanged = (PropertyChangedEventHandler) Delegate.Remove ((Delegate) _propertyChanged, (Delegate) value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    protected virtual void raise_PropertyChanged (object value0,
                                                  PropertyChangedEventArgs value1)
    {
      // Reading the field into a local means a handler removed on another thread after the null
      // check cannot cause a null invocation.
      PropertyChangedEventHandler handler = _propertyChanged;
      if ((Delegate) handler != null) {
        handler (value0, value1);
      }
    }

    internal void NotifyPropertyChanged(string propertyName)
    {
      // The overridable hook runs before subscribers are notified.
      OnPropertyChanged(propertyName);
      raise_PropertyChanged (this, new PropertyChangedEventArgs(propertyName));
    }

    private void looper()
    {
      UnregisterPanel(this);
      wpx().Remove(this);
    }

    /// <summary>
    /// KeepAlive keeps the wrapper reachable until the pointer has been read, so it cannot be
    /// finalized mid-call.
    /// </summary>
    internal unsafe AcRibbonPanel* GetImpObj()
    {
      AcRibbonPanel* _ReturnValue = (AcRibbonPanel*)this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);

      return _ReturnValue;
    }

    /// <summary>
    /// Left empty, so base disposal does not delete the native panel from here.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      
    }

    protected virtual object ICloneable_Clone()
    {
      // Requires a public parameterless constructor on the runtime type. Without one,
      // CreateInstance throws MissingMethodException.
      RibbonPanel newObject = (RibbonPanel)Activator.CreateInstance(this.GetType());
      newObject.CopyFrom(this);

      return newObject;
    }

    object ICloneable.Clone()
    {
      return this.ICloneable_Clone();
    }

    private FrameworkElement m_wpfUserCtrl;
    private HwndSource m_wpfHWndSource;
    private string m_wpfCtrlName;

    private RibbonPanelSource m_source;

    protected virtual void OnPropertyChanged(string propertyName)
    {

    }

    public unsafe RibbonPanelSource Source
    {
      get 
      {
        // Each read fetches the source again from the native panel and replaces the cached
        // wrapper. The previous wrapper is held alive until the new one is stored.
        RibbonPanelSource tmp = m_source; 
        m_source = wpl(AcRibbonPanel_Get_Source(this.GetImpObj()), true); 
        GC.KeepAlive(tmp);
        GC.KeepAlive(this);
        return m_source;
      }

      set 
      {
        AcRibbonPanel* impObj = this.GetImpObj();
        // A null value throws NullReferenceException here, before the native setter is called.
        IntPtr sourcePointer = value.UnmanagedObject;
        bool flag = AcRibbonPanel_Set_Source(impObj, (AcRibbonPanelSource*)sourcePointer.ToPointer());
        m_source = value;
        if (flag)
        {
          this.NotifyPropertyChanged(RibbonPanel.SourcePropertyName);
        }
      }
    }

    public unsafe RibbonTab Tab
    {
      get 
      {
        RibbonTab tmp2 = wpf(AcRibbonPanel_Get_Tab(this.GetImpObj()), true); 
        GC.KeepAlive(this);
        return tmp2;
      }
    }

    public unsafe bool IsEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)] get 
      {
        bool _ReturnValue = AcRibbonPanel_Get_IsEnabled (this.GetImpObj());
        GC.KeepAlive(this);
        return _ReturnValue;
      }

      [param: MarshalAs(UnmanagedType.U1)] set 
      {
        // Compares with the current native state, so assigning the same value changes nothing and
        // raises no event.
        if( value != AcRibbonPanel_Get_IsEnabled (this.GetImpObj()))
        {
          AcRibbonPanel_Set_IsEnabled (this.GetImpObj(), value);
          NotifyPropertyChanged (IsEnabledPropertyName);
        }
        else
          GC.KeepAlive(this);
      }
    }

    public unsafe bool IsVisible
    {
      [return: MarshalAs(UnmanagedType.U1)] get 
      {
        bool _ReturnValue = AcRibbonPanel_Get_IsVisible (this.GetImpObj());
        GC.KeepAlive(this);
        return _ReturnValue;
      }

      [param: MarshalAs(UnmanagedType.U1)] set 
      {
        if( value != AcRibbonPanel_Get_IsVisible (this.GetImpObj()))
        {
          AcRibbonPanel_Set_IsVisible (this.GetImpObj(), value);
          NotifyPropertyChanged (IsVisiblePropertyName);
        }
        else
          GC.KeepAlive(this);
      }
    }

    protected override void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing) {
        try {
          // Unregistering runs inside try, so the base wrapper is disposed even if it throws. The
          // finalizer path (disposing false) skips unregistering.
          looper();
        }
        finally {
          base.Dispose (true);
        }
      }
      else
        base.Dispose (false);
    }
  }
}
