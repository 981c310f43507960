// Stand-in for the native side of PelraVio (the C++ half of the mixed module and its runtime):
// the native structs the managed code only points at. They hold no fields; each is an opaque block.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct _RTL_CRITICAL_SECTION { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __std_exception_data { }

[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct _stat64i32 { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _EXCEPTION_POINTERS { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct type_info { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeHandleRef { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeErrorHandle { }

internal enum __scrt_native_startup_state
{
    uninitialized,
    initializing,
    initialized
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct CAtlComModule { }
}

namespace b
{
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport { }

    internal class ThisModule { }
}

namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MarshalCrHandle { }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdAqueueA { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdAqueueB { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct StdSizeTraitsA { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct StdSizeTraitsB { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct StdCharAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdVectorHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StdVectorNode { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StdVectorIteratorA { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StdVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct StdArrayBlock { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdDeleter { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdDeleterBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdBiHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct StdNodeBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdCtHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct StdUintAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdCuHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StdCvHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Ref_count_base { }

    internal struct StdAtBuffer
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StdAtBufferType { }
    }

    internal struct StdAuBuffer
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StdAuBufferType { }
    }
}
