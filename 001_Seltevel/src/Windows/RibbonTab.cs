/*
 * Wraps a native ribbon tab, reading and writing its state through GetImpObj. It raises
 * PropertyChanged for changes made here or reported by the native side. The pointer overload of
 * NotifyPropertyChanged translates native notifications into the managed names Title and Name. The
 * tab registers itself on construction and unregisters on disposal, with base disposal kept in
 * finally blocks. Cloning builds a new instance of the runtime type and copies the identity fields
 * plus a clone of every non-null panel.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using static Module1;

namespace Seltevel.Windows
{
  public partial class RibbonTab : DisposableWrapper, ICloneable
  {
    internal RibbonTab (IntPtr unmanagedPointer, 
                        [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      // bDelete is set only after RegisterTab returns. If registration throws, the finally block
      // disposes the base wrapper.
      bool bDelete = false;
      try
      {
        RegisterTab(this);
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

    public RibbonTab Clone()
    {
      return (RibbonTab)((ICloneable)this).Clone();
    }
    
    public void CopyFrom(RibbonTab source)
    {
      Id              = source.Id;
      Title           = source.Title;
      Name            = source.Name;

      // Existing panels are cleared first, then each non-null source panel is cloned. The two tabs
      // therefore do not share panel objects, though the cloned panels still share their Source.
      Panels.Clear();
      foreach(ICloneable panel in source.Panels)
      {
        if( panel != null )
        {
          Panels.Add((RibbonPanel) panel.Clone());
        }
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Empty, so disposing does not delete the native tab from here.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
    }

    private PropertyChangedEventHandler _propertyChanged;

    private static readonly string IdPropertyName       = "Id";
    private static readonly string IsActivePropertyName = "IsActive";
    private static readonly string IsEnabledPropertyName= "IsEnabled";
    private static readonly string IsVisiblePropertyName= "IsVisible";
    private static readonly string NamePropertyName     = "Name";
    private static readonly string TitlePropertyName    = "Title";

    internal Func<TriggerCondition, bool> m_tabRule;
    private RibbonPanelCollection         m_panels;

    protected virtual void OnPropertyChangedEvent(RibbonProperty propertyName)
    {
    }

    protected virtual object ICloneable_Clone()
    {
      // Needs a public parameterless constructor on the runtime type, or CreateInstance throws
      // MissingMethodException.
      RibbonTab newObject = (RibbonTab) Activator.CreateInstance(this.GetType());
      newObject.CopyFrom(this);

      return newObject;
    }

    object ICloneable.Clone()
    {
      return this.ICloneable_Clone();
    }

    private void looper()
    {
      UnregisterTab(this);
    }

    internal unsafe AcRibbonTab* GetImpObj()
    {
      AcRibbonTab* _ReturnValue = (AcRibbonTab*) this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      
      return _ReturnValue;     
    }

    public unsafe bool IsEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)] get 
      {
        bool _ReturnValue = AcRibbonTab_Get_IsEnabled (this.GetImpObj());
        GC.KeepAlive(this);
        return _ReturnValue;
      }

      [param: MarshalAs(UnmanagedType.U1)] set 
      {
        // Only a real change reaches the native setter and raises IsEnabled. An equal value just
        // keeps the wrapper alive.
        if( value != AcRibbonTab_Get_IsEnabled (this.GetImpObj()))
        {
          AcRibbonTab_Set_IsEnabled (this.GetImpObj(), value);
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
        bool _ReturnValue = AcRibbonTab_Get_IsVisible (this.GetImpObj());
        GC.KeepAlive(this);
        return _ReturnValue;
      }

      [param: MarshalAs(UnmanagedType.U1)] set 
      {
        if( value != AcRibbonTab_Get_IsVisible (this.GetImpObj()))
        {
          AcRibbonTab_Set_IsVisible (this.GetImpObj(), value);
          NotifyPropertyChanged (IsVisiblePropertyName);
        }
        else
          GC.KeepAlive(this);
      }
    }

    public unsafe Func<TriggerCondition, bool> TabRule
    {
      set 
      {
        // The rule is stored in the managed field before the native call, which receives only the
        // tab pointer.
        m_tabRule = value;
        AcRibbonTab_Set_TabRule (this.GetImpObj());
        GC.KeepAlive(this);
      }
    }

    public unsafe bool IsContextualTab
    {
      [return: MarshalAs(UnmanagedType.U1)] get 
      {
        bool _ReturnValue = AcRibbonTab_Get_IsContextualTab (this.GetImpObj());
        GC.KeepAlive(this);
        return _ReturnValue;
      }

      [param: MarshalAs(UnmanagedType.U1)] set 
      {
        // Unlike IsEnabled and IsVisible, this setter always calls native code and raises no
        // PropertyChanged.
        AcRibbonTab_Set_IsContextualTab (this.GetImpObj(), 
                                         value);
        GC.KeepAlive(this);
      }
    }

    public event PropertyChangedEventHandler PropertyChanged {
      // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls cannot
      // lose handlers.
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
    protected void raise_PropertyChanged (object value0,
                                          PropertyChangedEventArgs value1)
    {
      // The local copy guards against the handler being removed between the null check and the
      // call.
      PropertyChangedEventHandler handler = _propertyChanged;
      if ((Delegate) handler != null) {
        handler (value0, value1);
      }
    }

    internal unsafe void NotifyPropertyChanged (AcRibbonUtils.RibbonPropertyArgs* args)
    {
      // Only RP_TAB_TITLE and RP_TAB_NAME are forwarded; any other native property is ignored
      // here.
      if(AcRibbonUtils_Get_RibbonProperty (args) == AcRibbonUtils.RibbonProperty.RP_TAB_TITLE)
      {
        NotifyPropertyChanged (TitlePropertyName);
      }
      else if(AcRibbonUtils_Get_RibbonProperty (args) == AcRibbonUtils.RibbonProperty.RP_TAB_NAME)
      {
        NotifyPropertyChanged (NamePropertyName);
      }
    }

    internal void NotifyPropertyChanged(string propertyName)
    {
      raise_PropertyChanged (this, new PropertyChangedEventArgs(propertyName));
    }

    protected override void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing) {
        try {
          // Unregisters inside try so base disposal runs even if it throws. The finalizer path
          // skips unregistering.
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
