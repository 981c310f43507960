// Stand-in for the native side of PelraVio: the C runtime and C++ support functions that Module1.cs
// declares. Memory is real (Marshal.AllocHGlobal); the rest does nothing or returns the default.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static readonly IntPtr s_currentException = AllocZeroed(16);

    internal static unsafe partial int EnterCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2)
    {
        return 1;
    }

    internal static unsafe partial ATL.CAtlComModule* GetComModule(ATL.CAtlComModule* p0)
    {
        return p0;
    }

    internal static unsafe partial void InitComModule(ATL.CAtlComModule* p0)
    {
    }

    internal static unsafe partial void TermComModule(ATL.CAtlComModule* p0)
    {
    }

    internal static partial void _invalid_parameter_noinfo_noreturn()
    {
        throw new ArgumentException();
    }

    internal static unsafe partial void free(void* p0)
    {
        if (p0 != null)
        {
            Marshal.FreeHGlobal((IntPtr)p0);
        }
    }

    internal static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1)
    {
        throw new SEHException();
    }

    internal static unsafe partial void delete(void* p0, ulong p1)
    {
        free(p0);
    }

    internal static unsafe partial void delete(void* p0)
    {
        free(p0);
    }

    internal static unsafe partial void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1)
    {
        *p1 = *p0;
    }

    internal static unsafe partial void* @new(ulong p0)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)p0).ToPointer();
    }

    internal static unsafe partial void FreeNative(void* p0, ulong p1)
    {
        free(p0);
    }

    internal static unsafe partial void __std_exception_destroy(__std_exception_data* p0)
    {
    }

    internal static unsafe partial void RaiseNativeError(sbyte* p0)
    {
        throw new SEHException(new string(p0));
    }

    internal static unsafe partial void* memmove(void* p0, void* p1, ulong p2)
    {
        Buffer.MemoryCopy(p1, p0, p2, p2);
        return p0;
    }

    internal static partial int __CxxQueryExceptionSize()
    {
        return 0;
    }

    internal static unsafe partial void* AllocateNative(ulong p0)
    {
        return @new(p0);
    }

    internal static unsafe partial int __CxxDetectRethrow(void* p0)
    {
        return 0;
    }

    internal static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1)
    {
    }

    internal static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3)
    {
        return 0;
    }

    internal static unsafe partial int _stat64i32(sbyte* p0, _stat64i32* p1)
    {
        return -1;
    }

    internal static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1)
    {
        return 0;
    }

    internal static unsafe partial void FreeNative(void* p0)
    {
        free(p0);
    }

    internal static unsafe partial char* _wcsdup(char* p0)
    {
        return (char*)Marshal.StringToHGlobalUni(new string(p0));
    }

    internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0)
    {
        return 0;
    }

    internal static partial void _Init_thread_wait(uint p0)
    {
    }

    internal static partial void _Init_thread_notify()
    {
    }

    internal static partial void _Init_thread_unlock()
    {
    }

    internal static partial void _Init_thread_lock()
    {
    }

    internal static unsafe partial void** __current_exception_context()
    {
        return (void**)s_currentException + 1;
    }

    internal static partial void terminate()
    {
        throw new InvalidOperationException();
    }

    internal static unsafe partial void** __current_exception()
    {
        return (void**)s_currentException;
    }

    internal static unsafe partial void* _getFiberPtrId()
    {
        return (void*)System.Threading.Thread.CurrentThread.ManagedThreadId;
    }

    internal static partial void _cexit()
    {
    }

    internal static partial void abort()
    {
        throw new InvalidOperationException();
    }

    internal static partial void __security_init_cookie()
    {
    }
}
