/*
 * Declares fixed-size opaque value types that let managed code refer to native C++ objects and
 * handles by size alone, without exposing their layout. Each struct carries one private field, and
 * the Size in its StructLayout attribute, not that field, decides how many bytes the type
 * occupies, so a 71-byte struct still declares only a single long. None of the fields is read in
 * this code, which is why warning 169 (field never used) is switched off for the whole block.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591
#pragma warning disable 169

/// <summary>
/// Size = 36 makes the type take 36 bytes even though its only field is an 8-byte long; every
/// struct below follows the same rule with its own Size.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 36 )]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock36
{
	/// <summary>
	/// Only a placeholder that gives the struct a member; the bytes beyond its 8 are reserved by
	/// Size and have no managed field.
	/// </summary>
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 42 )]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock42
{
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 47 )]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock47
{
	private long m_block;
}

/// <summary>
/// At 71 bytes this is the largest of the odd-sized blocks; the long field covers only the first 8.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 71 )]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock71
{
	private long m_block;
}

/// <summary>
/// From here some blocks use an int field instead of a long; the declared Size still wins, so this
/// type is 28 bytes, not 4.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 28 )]
[NativeCppClass]
internal struct NativeBlock28
{
	private int m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 20 )]
[NativeCppClass]
internal struct NativeBlock20
{
	private int m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 28 )]
[NativeCppClass]
internal struct NativeBlock28Alt
{
	private int m_block;
}

/// <summary>
/// 12 bytes in total, of which the int field covers the first 4.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 12 )]
[NativeCppClass]
internal struct NativeBlock12
{
	private int m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 16 )]
[NativeCppClass]
internal struct CPelraVioAttributeValue
{
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct CPelraVioPalette
{
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct CPelraVioPaletteSetBridge
{
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 64 )]
[NativeCppClass]
internal struct EHExceptionRecord
{
	private long m_block;
}

/// <summary>
/// For these handle types Size equals the size of the int field, so the declared size and the field
/// agree.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 4 )]
[NativeCppClass]
internal struct HICON__
{
	private int m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 4 )]
[NativeCppClass]
internal struct HINSTANCE__
{
	private int m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 4 )]
[NativeCppClass]
internal struct HWND__
{
	private int m_block;
}

/// <summary>
/// Eight bytes, the same as the long field.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct ICorRuntimeHost
{
	private long m_block;
}

[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct IUnknown
{
	private long m_block;
}

/// <summary>
/// The largest block here: 104 bytes behind a single long.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 104 )]
[NativeCppClass]
internal struct SPITPropertyMaps
{
	private long m_block;
}

#pragma warning restore 169
#pragma warning restore 1591
