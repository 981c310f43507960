/*
 * Declares an opaque 24-byte struct with native sequential layout for DSD data, and its static
 * Release passes a pointer to acplDsdDataDestroy.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct AcPlDSDData
{
    private long m_storage;
    [SpecialName]
    public unsafe static void Release(AcPlDSDData* data)
    {
        Module1.acplDsdDataDestroy(data);
    }
}
