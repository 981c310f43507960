/*
 * Wraps a native ribbon command item and routes native execute callbacks to a managed ICommand.
 * ExecuteCommand resolves the native sender to its managed wrapper and runs the handler only when
 * CanExecute agrees. CopyFrom copies the base item and the command parameter.
 */
using System;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Input;
using static Module1;

namespace Seltevel.Windows
{
  public class RibbonCommandItem : RibbonItem
  {
    protected ICommand m_commandHandler;
    protected object m_commandParam;
    private ValueType m_commandHandlerDelegate;

    private protected RibbonCommandItem(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Copies the base item first. The command parameter is copied only when the source is also a
    /// command item, and the handler is left unchanged.
    /// </summary>
    public override void CopyFrom(RibbonItem source)
    {
      base.CopyFrom(source);

      RibbonCommandItem item = source as RibbonCommandItem;
      if( item != null)
      {
        m_commandParam = item.CommandParameter;
        GC.KeepAlive(this);
      }
    }

    internal unsafe AcRibbonCommandItem* GetImpObj()
    {
      AcRibbonCommandItem* _ReturnValue = (AcRibbonCommandItem*) this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      
      return _ReturnValue;     
    }

    public virtual ICommand CommandHandler 
    { 
      get
      {
        return m_commandHandler;
      }
    }

    public virtual object CommandParameter 
    { 
      get
      {
        return m_commandParam;
      }
    }

    /// <summary>
    /// This is a native callback. The managed item itself, not CommandParameter, is passed to both
    /// CanExecute and Execute.
    /// </summary>
    private static unsafe void ExecuteCommand(AcRibbonItem* sender, void* param)
    {
      RibbonCommandItem item = wpm(sender, false) as RibbonCommandItem;
      if( item != null && item.CommandHandler != null && item.CommandHandler.CanExecute(item) )
      {
        item.CommandHandler.Execute(item);
      }
    }

    private unsafe delegate void CommandHandlerDelegate(AcRibbonItem* sender, void* param);
  }
}
