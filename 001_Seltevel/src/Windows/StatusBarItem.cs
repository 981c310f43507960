/*
 * Base of the status bar's panes and tray items: a wrapper over the native item that Pane and
 * TrayItem re-type through GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Windows
{
public abstract class StatusBarItem : DisposableWrapper
{
    protected StatusBarItem(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete) : base(unmanagedPointer, autodelete)
    { }

    internal unsafe AcStatusBarItem* GetImpObj()
    {
        AcStatusBarItem* ret = (AcStatusBarItem*)UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret;
    }

    /// <summary>
    /// The name the native item is registered under.
    /// </summary>
    public unsafe string Name
    {
        get
        {
            string name = Module1.acedGetStatusBarItemName(GetImpObj());
            GC.KeepAlive(this);
            return name;
        }
    }
}

}
