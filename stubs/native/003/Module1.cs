// Stand-in for the native side of part 003 (talveVel): the module's numbered string table, the native
// function wrapper that the browser control hands downloads to, and native memory release. The native code
// is not in this repository; nothing here decodes or holds its texts.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    // The module's numbered strings live in the native resources, which are not here: no texts.
    internal static string _GetSysString(int nId)
    {
        return string.Empty;
    }

    // Destructor of the native function wrapper's callback table.
    internal static void jm(std.NativeArrayBase* pArray)
    {
    }

    internal static void delete(void* pMem, ulong nSize)
    {
        Marshal.FreeHGlobal((IntPtr)pMem);
    }

    // Hands a finished download to the native function wrapper (the host's insert callback).
    internal static void InvokeNativFunc(_PITNativFunc* pWrapper, string strKey, Dictionary<string, object> dictObject)
    {
    }
}

// Native function wrapper (64 bytes): the callbacks the host registers with the browser control.
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct _PITNativFunc
{
}

namespace std
{
    internal struct NativeArrayBase
    {
    }
}
