// Stand-in for the native side of PelraVio (the C++ half of the mixed module and its runtime start-up).
// Memory is real (Marshal.AllocHGlobal); the palette slot is a real allocated block; the attribute value
// helpers keep kind and value in the 16-byte native block; everything else does nothing or returns the
// default (no native data, nothing to release).
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // start-up state of the native runtime
    internal static unsafe delegate*<void>* tn;
    internal static unsafe delegate*<void>* tr;
    internal static ulong to;
    internal static int ua;
    internal static bool tx;
    internal static bool tz;
    internal static bool uc;
    internal static bool uf;
    internal static uint __scrt_native_dllmain_reason;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    private static object s_threadValue;
    private static readonly IntPtr s_palette = AllocZeroed(8);

    private static IntPtr AllocZeroed(int _size)
    {
        IntPtr p = Marshal.AllocHGlobal(_size);
        for (int i = 0; i < _size; i++)
        {
            Marshal.WriteByte(p, i, 0);
        }
        return p;
    }

    // the one palette of the module (holds the bridge handle once made)
    internal static unsafe CPelraVioPalette* xo()
    {
        return (CPelraVioPalette*)s_palette;
    }

    // allocation of large blocks, and the error for a too long request
    internal static unsafe void* vy(ulong _size)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)_size).ToPointer();
    }

    internal static void vc()
    {
        throw new OutOfMemoryException();
    }

    // native release of a marshalled buffer
    internal static unsafe void afe(sbyte* _p)
    {
        if (_p != null)
        {
            Marshal.FreeHGlobal((IntPtr)_p);
        }
    }

    // the native net-name dialog
    internal static unsafe void xd(std.StdSizeTraitsB* _strNetName)
    {
    }

    // native containers: owned by the native side, nothing to release here
    internal static unsafe void yq(std.StdVectorIteratorA* _first, std.StdVectorAllocator* _alloc)
    {
    }

    internal static unsafe void zc(std.StdDeleterBase* _e)
    {
    }

    internal static unsafe void aah(std.StdNodeBase* _e)
    {
    }

    internal static unsafe int zj(std.StdSizeTraitsB* _left, std.StdSizeTraitsB* _right)
    {
        return 0;
    }

    // native attribute value: kind (0 text, 1 int, 2 double, 3 bool, 4 none) and value
    internal static unsafe void abw(CPelraVioAttributeValue* _e, std.StdSizeTraitsB* _strVal)
    {
        *(int*)_e = 0;
        *(long*)((byte*)_e + 8) = (long)_strVal;
    }

    internal static unsafe void aby(CPelraVioAttributeValue* _e, int _iVal)
    {
        *(int*)_e = 1;
        *(long*)((byte*)_e + 8) = _iVal;
    }

    internal static unsafe void aca(CPelraVioAttributeValue* _e, double _dVal)
    {
        *(int*)_e = 2;
        *(double*)((byte*)_e + 8) = _dVal;
    }

    internal static unsafe void acc(CPelraVioAttributeValue* _e, bool _fVal)
    {
        *(int*)_e = 3;
        *(long*)((byte*)_e + 8) = _fVal ? 1 : 0;
    }

    internal static unsafe void acj(CPelraVioAttributeValue* _e)
    {
        *(int*)_e = 4;
        *(long*)((byte*)_e + 8) = 0;
    }

    internal static unsafe bool abt(CPelraVioAttributeValue* _e, CPelraVioAttributeValue* _other)
    {
        return *(int*)_e == *(int*)_other && *(long*)((byte*)_e + 8) == *(long*)((byte*)_other + 8);
    }

    // managed value of the thread during start-up
    internal static void acy(object _value)
    {
        s_threadValue = _value;
    }

    internal static object acz()
    {
        return s_threadValue;
    }

    internal static void ada()
    {
        s_threadValue = null;
    }

    // exit list and start-up of the native runtime: nothing native to run
    internal static unsafe int _atexit_m(delegate*<void> _func)
    {
        return 0;
    }

    internal static void vh()
    {
    }

    internal static bool adt()
    {
        return false;
    }

    internal static bool adu()
    {
        return false;
    }

    internal static void adx()
    {
    }

    internal static void aeo()
    {
    }

    internal static unsafe void ael(b.LanguageSupport* _e)
    {
    }

    internal static void _app_exit_callback()
    {
    }

    internal static void _exit_callback()
    {
    }
}
