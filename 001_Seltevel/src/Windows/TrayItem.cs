/*
 * Wraps a native tray item as a StatusBarItem subclass. Create is the only way to build one,
 * because the constructor is protected. GetImpObj re-types the base pointer as AcTrayItem*.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Seltevel.Windows;
using Seltevel.Runtime;

namespace Seltevel.Windows
{
public sealed class TrayItem : StatusBarItem
{
    protected TrayItem(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete) : base(unmanagedPointer, autodelete)
    { }

    internal static TrayItem Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete)
    {
        return new TrayItem(unmanagedPointer, autodelete);
    }

    internal unsafe AcTrayItem* GetImpObj()
    {
        return (AcTrayItem*)base.GetImpObj();
    }
}

}
