/*
 * Links native structures to managed objects for a palette and property UI, and runs the module's
 * load and unload life cycle. Several native structs keep a 64-bit slot at offset 0 that holds
 * either a raw native pointer or a GCHandle pointer; helpers allocate, retarget, read and free
 * those handles so that a palette reaches its managed UI container and a load-support block
 * carries an error message. The allocation helpers reject counts whose byte size would overflow 64
 * bits, then pick an allocator by size. Loading bumps the shared interlocked counter ua before
 * native setup runs; process exit or a load failure decrements it, runs the app exit callback, and
 * calls aeo when the counter reaches zero. Reflection helpers load the elneTor assembly, find a
 * PropertyGrid field, and map property types to filter flags.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one stable address for its lifetime, so
    /// native code can hold pointers to them. This one is the encoded end of the app-domain exit
    /// list; _initatexit_app_domain sets it equal to the begin pointer, so a fresh list has begin
    /// equal to end.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle pointer. GetManagedValue rebuilds a GCHandle from it when it is non-null, and
    /// SetManagedValue sets it back to null.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ThreadValueHandle;

    /// <summary>
    /// Nesting depth of BeginInit and EndInit pairs. IncrementInitDepth restarts it at 0 when no
    /// managed value exists, and DecrementInitDepth calls ada each time it drops to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int ThreadInitDepth;

    /// <summary>
    /// Capacity of the app-domain exit list in entries. It is 32 after _initatexit_app_domain,
    /// which matches that method's 256-byte block at 8 bytes per function pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Encoded start of the app-domain exit list, produced by EncodePointer over an AllocHGlobal
    /// block; it must go through DecodePointer before anything dereferences it.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Becomes 1 through Interlocked.Exchange in the first OnProcessExit call that passes the
    /// pending check. This lets the exit work there run at most once until ResetUnloadSignaled
    /// clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int UnloadSignaled;

    /// <summary>
    /// Each progress marker is set back to NotStarted by its own Reset method.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress InitProgress;

    [FixedAddressValueType]
    internal static b.Progress ExitProgress;

    /// <summary>
    /// OnProcessExit does nothing while this is 0; ResetModuleUnloadPending writes 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int ModuleUnloadPending;

    [FixedAddressValueType]
    internal static bool ExitInProgress;

    [FixedAddressValueType]
    internal static b.Progress ModuleProgress;

    [FixedAddressValueType]
    internal static b.Progress ThreadProgress;

    #region Functions

    /// <summary>
    /// Reverses EncodePointer. The list pointers stored by _initatexit_m and _initatexit_app_domain
    /// are in encoded form, so reading them needs this call first.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [ReliabilityContractAttribute( System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success )]
    [SecurityCriticalAttribute]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public extern static unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Used by both _initatexit methods to store their 256-byte blocks in encoded form instead of
    /// as raw addresses.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [ReliabilityContractAttribute( System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success )]
    [SecurityCriticalAttribute]
    [SuppressUnmanagedCodeSecurityAttribute()]
    public extern static unsafe void* EncodePointer(void* _Ptr);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial int EnterCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial ATL.CAtlComModule* GetComModule(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void InitComModule(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void TermComModule(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void _invalid_parameter_noinfo_noreturn();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void free(void* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void delete(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void delete(void* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void* @new(ulong p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void FreeNative(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void __std_exception_destroy(__std_exception_data* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void RaiseNativeError(sbyte* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Matches the Win32 signature: code page, flags, UTF-16 source and its length, byte buffer and
    /// its size, default char, and a flag that is set when the default char was used. SetLastError
    /// lets callers read the failure code through Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint="WideCharToMultiByte", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, 
        sbyte* p6, int* p7);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void* AllocateNative(ulong p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial int _stat64i32(sbyte* p0, _stat64i32* p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void FreeNative(void* p0);

    [DllImport("user32.dll", EntryPoint="SetWindowPos", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

    /// <summary>
    /// Window data of pointer size is passed as long here, the same 64-bit width that this class
    /// uses for every native pointer slot.
    /// </summary>
    [DllImport("user32.dll", EntryPoint="SetWindowLongPtrW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe long SetWindowLongPtrW(HWND__* p0, int p1, long p2);

    [DllImport("user32.dll", EntryPoint="GetWindowLongPtrW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe long GetWindowLongPtrW(HWND__* p0, int p1);

    [DllImport("user32.dll", EntryPoint="LoadStringW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe int LoadStringW(HINSTANCE__* p0, uint p1, char* p2, int p3);

    [DllImport("user32.dll", EntryPoint="IsWindow", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe int IsWindow(HWND__* p0);

    [DllImport("user32.dll", EntryPoint="DestroyIcon", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe int DestroyIcon(HICON__* p0);

    [DllImport("user32.dll", EntryPoint="SetParent", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe HWND__* SetParent(HWND__* p0, HWND__* p1);

    [DllImport("user32.dll", EntryPoint="LoadImageW", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static unsafe void* LoadImageW(HINSTANCE__* p0, char* p1, uint p2, int p3, int p4, uint p5);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial char* _wcsdup(char* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void _Init_thread_wait(uint p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void _Init_thread_notify();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void _Init_thread_unlock();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void _Init_thread_lock();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void** __current_exception_context();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void terminate();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void** __current_exception();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static unsafe partial void* _getFiberPtrId();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void _cexit();

    [DllImport("kernel32.dll", EntryPoint="Sleep", SetLastError=true, CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Winapi)]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurityAttribute()]
    internal extern static void Sleep(uint p0);

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void abort();

    [SuppressUnmanagedCodeSecurityAttribute()]
    internal static partial void __security_init_cookie();
    
    /// <summary>
    /// Passes the address of vh to _atexit_m as a parameterless function pointer.
    /// </summary>
    internal static unsafe void RegisterAtExitHandler()
    {
        _atexit_m((delegate*<void>)&vh);
    }

    /// <summary>
    /// This disposer has an empty body, as do the three that follow, so disposing these holders
    /// releases nothing.
    /// </summary>
    internal static unsafe void DisposeAq(std.StdAqueueA * e)
    {
    }

    internal static unsafe void DisposeAr(std.StdAqueueB * e)
    {
    }

    internal static unsafe void DisposeAtBxty(std.StdAtBuffer.StdAtBufferType * e)
    {
    }

    internal static unsafe void DisposeAuBxty(std.StdAuBuffer.StdAuBufferType * e)
    {
    }

    /// <summary>
    /// Returns long.MaxValue as the maximum size for this traits type; GetMaxSizeMinusOne returns
    /// one less than that.
    /// </summary>
    internal static unsafe ulong GetMaxSize(std.StdSizeTraitsA * e)
    {
        return 9223372036854775807ul;
    }

    internal static unsafe ulong GetMaxSizeMinusOne(std.StdSizeTraitsB * e)
    {
        return 9223372036854775806ul;
    }

    internal static unsafe char * AllocateCharBuffer(std.StdCharAllocator * e, ulong _Count)
    {
        // Any count above long.MaxValue goes to vc before the multiply. That bound is
        // ulong.MaxValue / 2 rounded down, the largest count for which _Count * 2 still fits in 64
        // bits.
        if (_Count > 9223372036854775807ul)
            vc();

        ulong s = _Count * 2ul;
        // Byte sizes of 4096 or more go to vy, smaller non-zero sizes go to @new, and zero returns
        // null without allocating. For example, 2048 chars give 4096 bytes and go to vy, while 10
        // chars give 20 bytes and go to @new.
        if (s >= 4096ul)
        {
            return (char *)vy(s);
        }
        else if (s != 0ul)
        {
            return (char *)@new(s);
        }
        else
        {
            return (char *)null;
        }
    }

    /// <summary>
    /// Passes the string to xd and always returns false, whatever xd does.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateNetNameDialogModal(std.StdSizeTraitsB * _strNetName)
    {
        xd(_strNetName);
        return false;
    }

    /// <summary>
    /// The first int of an attribute value is its kind tag. This constructor sets only that tag, to
    /// 4, which IsKindFour reports.
    /// </summary>
    internal static unsafe CPelraVioAttributeValue * InitAttributeValue(CPelraVioAttributeValue * e)
    {
        *(int *)e = 4;
        return e;
    }

    /// <summary>
    /// AssemblyResolve handler. It resolves only the exact simple name elneTor, by loading
    /// elneTor.dll from the directory of the executing assembly. Other names, including longer ones
    /// that only start with elneTor, return null, which leaves the request unresolved by this
    /// handler.
    /// </summary>
    internal static System.Reflection.Assembly ResolveElneTorAssembly(object source, System.ResolveEventArgs e)
    {
        System.Reflection.Assembly assembly = null;

        System.Reflection.AssemblyName t = new System.Reflection.AssemblyName(e.Name);

        if (t.Name.StartsWith("elneTor") == true)
        {
            if (t.Name == "elneTor")
            {
                string strPathToAssembly = System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(
                        System.Reflection.Assembly.GetExecutingAssembly().Location),
                    "elneTor.dll");

                // A missing file leaves the result null instead of throwing, but LoadFrom can
                // still throw on a file it cannot load.
                if (System.IO.File.Exists(strPathToAssembly))
                    assembly = System.Reflection.Assembly.LoadFrom(strPathToAssembly);
            }
        }

        return assembly;
    }

    /// <summary>
    /// The palette's first 8 bytes hold a pointer to its set bridge. Zero means there is no bridge,
    /// and DisposePalette relies on that.
    /// </summary>
    internal static unsafe CPelraVioPalette * InitPalette(CPelraVioPalette * e)
    {
        *(long *)e = 0;
        return e;
    }

    internal static unsafe void DisposePalette(CPelraVioPalette * e)
    {
        // The bridge's own first slot is its GCHandle slot, so the same address is read as a
        // NativeHandleRef.
        CPelraVioPaletteSetBridge * s = (CPelraVioPaletteSetBridge *)*(long *)e;
        if (s != null)
        {
            // The handle is freed before the 8-byte bridge is deleted. The palette slot is then
            // zeroed, so a second dispose finds null and skips the release.
            FreeHandle((NativeHandleRef *)s);
            delete((void *)s, (ulong)8);
        }

        *(long *)e = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPaletteAllocated()
    {
        int e;
        // Reads the 64-bit slot at the address that xo returns; any non-zero value counts as
        // allocated.
        if (*(long *)xo() != 0) 
            e = 1;
        else
            e = 0;

        return ((e != 0) ? true : false);
    }

    internal static unsafe void SetPaletteColors(CPelraVioPalette * e, uint _colorrefBackGround, uint _colorrefForeGround, uint _colorrefBorder)
    {
        System.Drawing.Color colorBgr;
        // Each value uses the Win32 COLORREF layout 0x00BBGGRR: the low byte is red, mask 0xFF00
        // gives green, mask 0xFF0000 gives blue, and the top byte is ignored. For example,
        // 0x00FF8000 gives red 0, green 128 and blue 255. FromArgb with three arguments sets alpha
        // to 255.
        colorBgr = System.Drawing.Color.FromArgb((int)((byte)_colorrefBackGround), (int)((byte)((_colorrefBackGround & 65280) >> 8)), (int)((byte)((_colorrefBackGround & 16711680) >> 16)));

        System.Drawing.Color colorFgr;
        colorFgr = System.Drawing.Color.FromArgb((int)((byte)_colorrefForeGround), (int)((byte)((_colorrefForeGround & 65280) >> 8)), (int)((byte)((_colorrefForeGround & 16711680) >> 16)));

        System.Drawing.Color colorBdr;
        colorBdr = System.Drawing.Color.FromArgb((int)((byte)_colorrefBorder), (int)((byte)((_colorrefBorder & 65280) >> 8)), (int)((byte)((_colorrefBorder & 16711680) >> 16)));

        // The palette slot is read as the bridge's handle slot, so the palette needs a bridge
        // whose handle targets a CPelraVioUiContainerCLR before this call or any of the forwarders
        // below.
        GetUiContainer((NativeHandleRef *)*(long *)e).SetColor(ref colorBgr, ref colorFgr, ref colorBdr);
    }

    internal static unsafe void ShowPalette(CPelraVioPalette * e)
    {
        // Like SetPaletteColors, each of these forwarders resolves the container again on every
        // call through GetUiContainer.
        GetUiContainer((NativeHandleRef *)*(long *)e).Show();
    }

    internal static unsafe void HidePalette(CPelraVioPalette * e)
    {
        GetUiContainer((NativeHandleRef *)*(long *)e).Hide();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPaletteVisible(CPelraVioPalette * e)
    {
        return GetUiContainer((NativeHandleRef *)*(long *)e).IsVisible();
    }

    internal static unsafe void ClearPaletteProperties(CPelraVioPalette * e)
    {
        GetUiContainer((NativeHandleRef *)*(long *)e).ClearProperties();
    }

    internal static unsafe void CheckPaletteSetState2(CPelraVioPalette * e)
    {
        GetUiContainer((NativeHandleRef *)*(long *)e).CheckPaletteSetState();
    }

    [SecuritySafeCritical]
    internal static unsafe PelraVio.CPelraVioUiContainerCLR GetUiContainer(NativeHandleRef * e)
    {
        // Rebuilds the GCHandle from the stored pointer and casts its target. An unset target
        // returns null, and a target of another type throws InvalidCastException.
        return (PelraVio.CPelraVioUiContainerCLR)System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long *)e)).Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe NativeHandleRef * SetUiContainer(NativeHandleRef * e, PelraVio.CPelraVioUiContainerCLR t)
    {
        // GCHandle is a struct, but setting Target writes to the runtime's handle entry, so the
        // new target stays after this local copy goes out of scope. The slot must already hold a
        // handle from AllocHandle.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long *)e));
        handle.Target = t;
        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(NativeHandleRef * e)
    {
        // After Free the slot is zeroed. A later call on that slot passes a zero pointer to
        // GCHandle.FromIntPtr, which throws InvalidOperationException.
        System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long *)e)).Free();
        *(long *)e = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe NativeHandleRef * AllocHandle(NativeHandleRef * e)
    {
        // Allocates a strong handle with a null target and stores its address in the slot. The
        // intended order is AllocHandle, then SetUiContainer, then GetUiContainer as often as
        // needed, then FreeHandle once.
        System.IntPtr s = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object) null);
        *(long *)e = (long)s.ToPointer();
        return e;
    }

    internal static unsafe void DestroyVector(std.StdVectorHandle * e)
    {
        // The slot holds a pointer to a 16-byte node. When the pointer is non-zero, the node is
        // handed to yq in two views and then its 16 bytes are deleted. The slot itself is not
        // cleared.
        ulong t = (ulong)*(long *)e;
        if (t != 0)
        {
            std.StdVectorNode * s = (std.StdVectorNode *)t;
            yq((std.StdVectorIteratorA *)s, (std.StdVectorAllocator *)s);
            delete((void *)s, 16ul);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEnd(std.StdVectorHandle * _Left, void* _Right)
    {
        return (IsEnd(_Left, _Right) ? false : true);
    }

    internal static unsafe void AssignPointer(std.StdVectorHandle * e, std.StdVectorNode * _Ptr)
    {
        // The new pointer is stored before the old node is released. A null old pointer skips the
        // yq-and-delete sequence that DestroyVector uses.
        std.StdVectorNode * s = (std.StdVectorNode *)*(long *)e;
        *(long *)e = (long)_Ptr;

        if (s != null)
        {
            yq((std.StdVectorIteratorA *)s, (std.StdVectorAllocator *)s);
            delete((void *)s, 16ul);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEnd(std.StdVectorHandle * _Left, void* unused)
    {
        // The second argument is ignored; the position counts as the end only when the slot is
        // zero, and IsNotEnd negates this result.
        return ((*(long *)_Left == 0) ? true : false);
    }

    internal static unsafe std.StdArrayBlock * AllocateStdArray(std.StdVectorAllocator * e, ulong _Count)
    {
        // The elements are 80 bytes each. 230584300921369395 is ulong.MaxValue / 80 rounded down,
        // the largest count whose byte size fits in 64 bits.
        if (_Count > 230584300921369395ul)
            vc();

        ulong s = _Count * 80ul;
        // Uses the same size split as AllocateCharBuffer: 51 elements give 4080 bytes and go to
        // @new, while 52 give 4160 bytes and go to vy.
        if (s >= 4096ul)
        {
            return (std.StdArrayBlock *)vy(s);
        }
        else if (s != 0ul)
        {
            return (std.StdArrayBlock *)@new(s);
        }
        else
        {
            return (std.StdArrayBlock *)null;
        }
    }

    internal static unsafe void DestroyCb(std.StdDeleter * e)
    {
        zc((std.StdDeleterBase *)e);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThan(std.StdSizeTraitsB * _Left, std.StdSizeTraitsB * _Right)
    {
        // The result of zj is read as a three-way comparison; only a negative value means less
        // than.
        return ((zj(_Left, _Right) < 0) ? true : false);
    }

    /// <summary>
    /// Finds an instance field of the grid's runtime type by name and returns its value only if the
    /// field is declared as PropertyGrid and holds a non-null grid. A null grid or an empty name
    /// returns null.
    /// </summary>
    internal static System.Windows.Forms.PropertyGrid FindPropertyGridField(elneTor.gbsPropertyGrid _gbsGrid, string _strName)
    {
        if (null != (object)_gbsGrid && !string.IsNullOrEmpty(_strName))
        {
            System.Type t = ((object)_gbsGrid).GetType();
            // Searches instance fields, both public and non-public; static fields are not
            // searched.
            System.Reflection.FieldInfo[] fields = t.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

            for (int i = 0; i < fields.Length; i++)
            {
                System.Reflection.FieldInfo fi = fields[i];
                if (fi != null) {
                    string strFilterField = fi.Name;
                    // The two-argument string.Compare is culture-sensitive and case-sensitive, so
                    // "grid" does not match a field named "Grid".
                    if (0 == string.Compare(_strName, strFilterField))
                    {
                        if (fi.FieldType == typeof(System.Windows.Forms.PropertyGrid))
                        {
                            System.Windows.Forms.PropertyGrid pg = fi.GetValue((object)_gbsGrid) as System.Windows.Forms.PropertyGrid;
                            if (pg != null)
                            {
                                return pg;
                            }
                        }
                        // The search stops at the first field whose name matches, even when its
                        // type is wrong or its value is null, and the method then returns null.
                        break;
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Counts the files in the directory whose names match some list entry, and returns true as
    /// soon as that count equals the list's Count. For example, with the list {a.xml, b.xml} and
    /// the files a.xml, c.xml, B.XML, the count goes 1, 1, 2 and the method returns true at B.XML.
    /// An empty list returns true after the first file, and an empty directory returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ContainsFilesFromList(string _strMasterDataPath, System.Collections.Generic.IList<string> _lstFilenames)
    {
        try
        {
            if (!string.IsNullOrEmpty(_strMasterDataPath) && null != _lstFilenames)
            {
                int iMatches = 0;

                // The pattern "*.*" searches only the top level of the directory. A missing or
                // unreadable path throws, and the catch below handles it.
                string[] files = System.IO.Directory.GetFiles(_strMasterDataPath, "*.*");
                for (int i = 0; i < files.Length; i++)
                {
                    string strXmlFilename = System.IO.Path.GetFileName(files[i]);

                    foreach (string strFilename in _lstFilenames)
                    {
                        // A name matches if either the current-culture or the invariant-culture
                        // case-insensitive comparison reports equality. Each break makes a
                        // directory file count at most once.
                        if (0 == string.Compare(strXmlFilename, strFilename, true))
                        {
                            iMatches++;
                            break;
                        }

                        if (0 == string.Compare(strXmlFilename, strFilename, StringComparison.InvariantCultureIgnoreCase))
                        {
                            iMatches++;
                            break;
                        }
                    }

                    if (iMatches == _lstFilenames.Count)
                        return true;
                }
            }
        }
        catch (Exception ex)
        {
            object[] args = new object[1];
            args[0] = ex.Message;
            System.Diagnostics.Debug.Print("TryFindXmlCatalogData: {0}", args);
        }

        return false;
    }

    /// <summary>
    /// Combines one filter flag per listed type with bitwise OR, so repeated types do no harm.
    /// Types without their own case add gbsProduct, an empty list gives 0, and a null list throws
    /// in foreach.
    /// </summary>
    internal static int ToPropertyPageFlags(System.Collections.Generic.IList<elneTor.gbsPropertyType> _lstPageIds)
    {
        int result = 0;

        foreach (elneTor.gbsPropertyType gbsType in _lstPageIds)
        {
            switch (gbsType)
            {
                case elneTor.gbsPropertyType.Portal:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsPortal;
                    break;
                case elneTor.gbsPropertyType.File:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsFile;
                    break;
                case elneTor.gbsPropertyType.Contractor:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsContractor;
                    break;
                case elneTor.gbsPropertyType.Site:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsSite;
                    break;
                case elneTor.gbsPropertyType.Station:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsStation_Station;
                    break;
                case elneTor.gbsPropertyType.Sensor:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsStation_Sensor;
                    break;
                case elneTor.gbsPropertyType.Channel:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsStation_Channel;
                    break;
                default:
                    result |= (int)elneTor.gbsPropertyFilterFlags.gbsProduct;
                    break;
            }
        }

        return result;
    }

    internal static unsafe void ReleaseNativeHandle(msclr.interop.details.MarshalCrHandle * e)
    {
        // Passes the pointer stored in the handle's first slot to FreeNative and leaves the slot
        // as it is.
        FreeNative((void *)*(long *)e);
    }

    internal static unsafe void DestroyBi(std.StdBiHandle * e)
    {
        // These three destroyers pass the object's own address to aah. FreeSelf differs: it passes
        // the pointer stored inside the object.
        aah((std.StdNodeBase *)e);
    }

    internal static unsafe void DestroyAn(std.StdNodeBase * e)
    {
        aah(e);
    }

    internal static unsafe void DestroyCt(std.StdCtHandle * e)
    {
        aah((std.StdNodeBase *)e);
    }

    internal static unsafe std.StdUintAllocator * CastToAw(std.StdNodeBase * e)
    {
        return (std.StdUintAllocator *)e;
    }

    internal static unsafe void NoOpRange(std.StdNodeBase * e, uint * _First, uint * _Last)
    {
    }

    internal static unsafe void FreeSelf(std.StdCuHandle * e)
    {
        // The pointer stored in the first slot goes to aah only when it is non-zero.
        ulong s = (ulong)*(long *)e;
        if (s != 0)
        {
            aah((std.StdNodeBase *)s);
        }
    }

    internal static unsafe uint * AllocateUintArray(std.StdUintAllocator * e, ulong _Count)
    {
        // Elements are 4 bytes each, and the bound is ulong.MaxValue / 4 rounded down. For
        // example, 1024 uints give 4096 bytes and go to vy, while 1023 give 4092 bytes and go to
        // @new.
        if (_Count > 4611686018427387903ul)
            vc();

        ulong s = _Count * 4ul;
        if (s >= 4096ul)
        {
            return (uint *)vy(s);
        }
        else if (s != 0ul)
        {
            return (uint *)@new(s);
        }
        else
        {
            return (uint *)null;
        }
    }

    internal static unsafe void NoOpCv(std.StdCvHandle * e)
    {
    }

    internal static unsafe void NoOpRefCount(std._Ref_count_base * e)
    {
    }

    /// <summary>
    /// Returns null for every type queried.
    /// </summary>
    internal static unsafe void * GetNullTypeInfo(std._Ref_count_base * e, type_info * typeInfo)
    {
        return (void *)null;
    }

    /// <summary>
    /// Each typed constructor first sets the kind tag to 4 and then hands the value to its own
    /// setter: abw for strings, aby for ints, aca for doubles and acc for booleans.
    /// </summary>
    internal static unsafe CPelraVioAttributeValue * InitAttributeValue(CPelraVioAttributeValue * e, std.StdSizeTraitsB * _strVal)
    {
        *(int *)e = 4;
        abw(e, _strVal);
        return e;
    }

    internal static unsafe CPelraVioAttributeValue * InitAttributeValue(CPelraVioAttributeValue * e, int _iVal)
    {
        *(int *)e = 4;
        aby(e, _iVal);
        return e;
    }

    internal static unsafe CPelraVioAttributeValue * InitAttributeValue(CPelraVioAttributeValue * e, double _dVal)
    {
        *(int *)e = 4;
        aca(e, _dVal);
        return e;
    }

    internal static unsafe CPelraVioAttributeValue * InitAttributeValue(CPelraVioAttributeValue * e, [MarshalAs(UnmanagedType.U1)] bool _fVal)
    {
        *(int *)e = 4;
        acc(e, _fVal);
        return e;
    }

    internal static unsafe void ClearAttributeValue(CPelraVioAttributeValue * e)
    {
        acj(e);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AttributeValueNotEqual(CPelraVioAttributeValue * e, CPelraVioAttributeValue * _other)
    {
        // Inequality is the negation of abt.
        return ((!abt(e, _other) ? true : false));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKindZero(CPelraVioAttributeValue * e)
    {
        // Each IsKind method compares the leading int tag with one fixed value from 0 to 4.
        return ((*(int *)e == 0) ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKindOne(CPelraVioAttributeValue * e)
    {
        return ((*(int *)e == 1) ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKindTwo(CPelraVioAttributeValue * e)
    {
        return ((*(int *)e == 2) ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKindThree(CPelraVioAttributeValue * e)
    {
        return ((*(int *)e == 3) ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKindFour(CPelraVioAttributeValue * e)
    {
        return ((*(int *)e == 4) ? true : false);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe System.ValueType GetManagedValue()
    {
        if (ThreadValueHandle != null)
        {
            // The handle is returned boxed as a ValueType; with no handle pointer the method
            // returns null.
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(ThreadValueHandle));
        }

        return null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetManagedValue(object value)
    {
        // ThreadValueHandle is cleared before the value is passed to acy.
        ThreadValueHandle = null;
        acy(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasManagedValue()
    {
        byte e;
        // Presence is judged by acz, not by ThreadValueHandle.
        if (acz() == null) 
            e = 0;
        else
            e = 1;

        return ((e != 0) ? true : false);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void IncrementInitDepth()
    {
        // If no managed value exists, a new object is stored and the depth restarts at 0, so the
        // first call leaves depth 1. Two BeginInit calls followed by two EndInit calls take the
        // depth 1, 2, 1, 0, and ada runs once at the end.
        if (!HasManagedValue())
        {
            SetManagedValue(new object());
            ThreadInitDepth = 0;
        }

        ThreadInitDepth = (ThreadInitDepth + 1);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void DecrementInitDepth()
    {
        // ada runs only when the decrement lands exactly on 0.
        ThreadInitDepth = (ThreadInitDepth - 1);
        if (ThreadInitDepth == 0)
        {
            ada();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void LockManaged()
    {
        // Locks on the object that acz returns. UnlockManaged must run on the same thread, because
        // Monitor.Exit throws SynchronizationLockException when the thread does not hold the lock.
        System.Threading.Monitor.Enter(acz()); 
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void UnlockManaged()
    {
        System.Threading.Monitor.Exit(acz());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryLockManaged()
    {
        // The return value tells the caller whether a lock was taken and so whether
        // TryUnlockManaged has anything to release.
        bool e = false;
        if (HasManagedValue() == true)
        {
            LockManaged();
            e = true;
        }

        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryUnlockManaged()
    {
        bool e = false;
        if (HasManagedValue() == true)
        {
            UnlockManaged();
            e = true;
        }

        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginInit()
    {
        // The depth rises whatever the result, so every BeginInit needs a matching EndInit, even
        // when it returns false.
        IncrementInitDepth();
        return HasManagedValue();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EndInit()
    {
        DecrementInitDepth();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        // When BeginInit reports a managed value, this reserves a 256-byte block, stores its
        // encoded address in tn, copies it to tr, stores 32 in to, and returns 1; otherwise it
        // returns 0.
        System.Boolean t = true;
        System.Int32 s = 0;

        if (BeginInit() == t)
        {
            // AllocHGlobal throws OutOfMemoryException instead of returning zero.
            System.IntPtr e = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            tn = (delegate*<void>*)EncodePointer(e.ToPointer());
            tr = tn;
            to = 32ul;
            s = 1;
        }

        return s;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        // Works the same way as _initatexit_m but always returns 1. After setup, begin equal to
        // end with a capacity of 32 marks an empty list.
        System.Boolean s = true;
        if (BeginInit() == s)
        {
            System.IntPtr e = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(e.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        return 1;
    }

    internal static void ThrowHandlerException(System.Exception innerException, System.Exception nestedException)
    {
        // Carries both the exception that first failed the load and the one raised while cleaning
        // up after it.
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterUninitializer(System.EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // Reasons 0 and 1 are the DllMain codes for process detach and process attach; managed
        // code is reported as unsafe during either of them.
        uint e = __scrt_native_dllmain_reason;
        switch (e)
        {
            case 0:
            case 1:
            {
                return false;
            }
        }

        return true;
    }

    [SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        // Keeps a boxed int alive and returns 0; the cookie argument is not read.
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeShutdown()
    {
        byte e;
        // && binds tighter than ||, so this means (adt() && !tz) || (adu() && !uf && state ==
        // uninitialized).
        if (adt() && !tz || adu() && !uf && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
            e = 1;
        else
            e = 0;

        return ((e != 0) ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStartupComplete()
    {
        return tx;
    }

    /// <summary>
    /// Each reset puts one life-cycle field back to its starting value: 0, false or NotStarted.
    /// </summary>
    internal static void ResetModuleUnloadPending()
    {
        ModuleUnloadPending = 0;
    }

    internal static void ResetUnloadSignaled()
    {
        UnloadSignaled = 0;
    }

    internal static void ResetExitInProgress()
    {
        ExitInProgress = false;
    }

    internal static void ResetModuleProgress()
    {
        ModuleProgress = b.Progress.NotStarted;
    }

    internal static void ResetInitProgress()
    {
        InitProgress = b.Progress.NotStarted;
    }

    internal static void ResetThreadProgress()
    {
        ThreadProgress = b.Progress.NotStarted;
    }

    internal static void ResetExitProgress()
    {
        ExitProgress = b.Progress.NotStarted;
    }

    [SecuritySafeCritical]
    internal static unsafe void OnDefaultAppDomainLoadFailed(b.LanguageSupport* e)
    {
        // Records the failure message in the support block's handle, then calls adx.
        SetErrorMessage((NativeErrorHandle*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        adx();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void OnUnloadRegistrationFailed(b.LanguageSupport* e)
    {
        // Records the message, then registers OnProcessExit with the module uninitializer.
        SetErrorMessage((NativeErrorHandle*)e, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(new System.EventHandler(OnProcessExit));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    [SecurityCritical]
    internal static unsafe int ExitNativeCallback(void* cookie)
    {
        // Runs _exit_callback, then clears tz. Only when uc is set does it call _cexit, mark
        // native startup uninitialized and clear uc. It then clears uf and returns 0.
        _exit_callback();
        tz = false;
        if (uc)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            uc = false;
        }

        uf = false;
        return 0;
    }

    [PrePrepareMethod()]
    [SecurityCritical]
    [ReliabilityContractAttribute( System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success )]
    internal static void OnProcessExit(object sender, System.EventArgs args)
    {
        // Interlocked.Exchange returns the old value, so only the first caller that sees 0 goes
        // on. The counter is decremented before the callback runs, and aeo runs only if that
        // decrement reached 0.
        if (ModuleUnloadPending != 0 && System.Threading.Interlocked.Exchange(ref UnloadSignaled, 1) == 0)
        {
            bool e = System.Threading.Interlocked.Decrement(ref ua) == 0;
            RunAppExitCallback();
            if (e)
                aeo();
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContractAttribute( System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success )]
    internal static unsafe void ReleaseOnFailure(b.LanguageSupport* e, System.Exception innerException)
    {
        // Undoes the increment from LoadNativeModule. Any exception raised here is wrapped in
        // ModuleLoadExceptionHandlerException together with the load failure that led here.
        try
        {
            bool s = System.Threading.Interlocked.Decrement(ref ua) == 0;
            RunAppExitCallback();
            if (s)
                aeo();
        }
        catch (System.Exception exception)
        {
            ThrowHandlerException(innerException, exception);
        }
        catch
        {
            ThrowHandlerException(innerException, null);
        }
    }

    [SecurityCritical]
    internal static unsafe b.LanguageSupport* AllocLanguageSupport(b.LanguageSupport* e)
    {
        // The support block starts with an error-message GCHandle slot. It must be allocated
        // before LoadNativeModule, because SetErrorMessage reads it.
        AllocErrorHandle((NativeErrorHandle*)e);
        return e;
    }

    [SecurityCritical]
    internal static unsafe void FreeLanguageSupport(b.LanguageSupport* e)
    {
        FreeErrorHandle((NativeErrorHandle*)e);
    }

    [DebuggerStepThrough]
    [ReliabilityContractAttribute( System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success )]
    [SecurityCritical]
    internal static unsafe void LoadNativeModule(b.LanguageSupport* e)
    {
        // Records whether ua was incremented, so the catch blocks undo only an increment that
        // really happened.
        bool s = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Sets the default message first, so any failure after this point has text to report.
            SetErrorMessage((NativeErrorHandle*)e, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref ua);
                s = true;
            }
            // ael runs only after the counter is raised; anything it throws lands in the handlers
            // below.
            ael(e);
        }
        catch (System.Exception exception)
        {
            // Releases the counter, then throws ModuleLoadException with whatever message the
            // handle holds at that point. If ReleaseOnFailure itself throws, its handler exception
            // replaces this one.
            if (s)
                ReleaseOnFailure(e, exception);
            ThrowModuleLoadException(GetErrorMessage((NativeErrorHandle*)e), exception);
        }
        catch
        {
            if (s)
                ReleaseOnFailure(e, null);
            ThrowModuleLoadException(GetErrorMessage((NativeErrorHandle*)e), (System.Exception)null);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe string GetErrorMessage(NativeErrorHandle* e)
    {
        // Casts the handle's target to string; an unset target gives null.
        return (string)System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long *)e)).Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe NativeErrorHandle* SetErrorMessage(NativeErrorHandle* e, string t)
    {
        // Retargets the existing handle, so the slot must already come from AllocErrorHandle.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)e));
        handle.Target = t;
        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeErrorHandle(NativeErrorHandle* e)
    {
        // Frees the handle and zeroes the slot; a second call on a zeroed slot throws from
        // GCHandle.FromIntPtr.
        System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)e)).Free();
        *(long*)e = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe NativeErrorHandle* AllocErrorHandle(NativeErrorHandle* e)
    {
        // Allocates a strong handle with a null target; SetErrorMessage fills the text in later.
        System.IntPtr s = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object) null);
        *(long *)e = (long)s.ToPointer();
        return e;
    }

    [DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // Returns the handle of the module that declares b.ThisModule.
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // Reads the function pointer's value as a metadata token, keeping its low 32 bits,
        // resolves that method in this module, and returns the method's native entry point from
        // GetFunctionPointer.
        System.RuntimeMethodHandle handle = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken);
        return (delegate*<void*>)handle.GetFunctionPointer().ToPointer();
    }

#endregion
}
