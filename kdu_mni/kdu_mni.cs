/*
 * Declares fixed-size value types whose byte counts match native types used by the wrappers. Every
 * struct has one private field plus an explicit Size, so managed code can copy them or point at
 * them but never read their contents by name. Only kdu_sampled_range adds behaviour, copying
 * itself through a native assignment call. The declared sizes run from 4 to 78 bytes and include
 * structs named after Windows handle, GUID, exception and thread-pool types.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

/// <summary>
/// Reserves 32 bytes for the native range. The single long field is the only member managed code
/// declares; the remaining bytes are unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=32)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
public struct kdu_sampled_range {
	/// <summary>
	/// Private, so managed code can neither read nor set the range's contents directly, and copying
	/// has to go through CopyFrom.
	/// </summary>
	private long _data;
	/// <summary>
	/// Copies by calling the native assignment operator instead of making a managed struct copy, so
	/// whatever that assignment does is applied. Both arguments are raw pointers and are not
	/// checked for null here.
	/// </summary>
	public static unsafe void CopyFrom(kdu_sampled_range *target,kdu_sampled_range *source)  { eskglobaldec.kdu_sampled_range_op_assign(target,source); }
}
/// <summary>
/// OpaqueBlock19 through OpaqueBlock78 all follow one pattern: a private long field, an explicit
/// Size equal to the number in the name, and UnsafeValueType marking the struct as holding an
/// unsafe buffer. The long field sets none of the size; Size alone does.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=33)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock33 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=34)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock34 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=35)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock35 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=36)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock36 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=37)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock37 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=39)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock39 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=40)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock40 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=41)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock41 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=42)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock42 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=44)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock44 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=45)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock45 {
	private long _data;
}
/// <summary>
/// At 19 bytes this is the smallest of the long-field blocks; as with the others, its size comes
/// only from Size, not from the eight-byte field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=19)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock19 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=46)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock46 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=48)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock48 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=50)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock50 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=54)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock54 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=56)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock56 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=58)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock58 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=60)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock60 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=62)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock62 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=66)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock66 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=68)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock68 {
	private long _data;
}
[StructLayout(LayoutKind.Sequential, Size=70)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock70 {
	private long _data;
}
/// <summary>
/// Declared as 22 bytes, one of only two long-field blocks below 32 bytes, the other being
/// OpaqueBlock19.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=22)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock22 {
	private long _data;
}
/// <summary>
/// The largest block in the file, at 78 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=78)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock78 {
	private long _data;
}
/// <summary>
/// The int-field blocks OpaqueBlock20A, 12A, 20B, 28 and 12B carry no UnsafeValueType and declare a
/// four-byte field. The letter suffix keeps two same-sized declarations distinct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=20)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock20A {
	private int _data;
}
/// <summary>
/// The same 12 bytes as OpaqueBlock12B, yet C# treats the two as unrelated types, so one cannot be
/// passed where the other is expected.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=12)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock12A {
	private int _data;
}
/// <summary>
/// Matches OpaqueBlock20A in size but, like the 12-byte pair, is a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=20)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock20B {
	private int _data;
}
/// <summary>
/// Declared as 28 bytes, the largest of the int-field blocks.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=28)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock28 {
	private int _data;
}
/// <summary>
/// The second 12-byte int-field block, distinct from OpaqueBlock12A.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=12)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock12B {
	private int _data;
}
/// <summary>
/// A 64-byte record. EHParameters is only a type nested inside it, not a field, so it adds nothing
/// to the outer 64 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=64)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct EHExceptionRecord {
	private long _data;
	/// <summary>
	/// Public, but nested in an internal struct, so it is reachable only within this assembly.
	/// CLSCompliant(false) keeps it out of CLS checks.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=32)]
	[CLSCompliant(false), Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
	public struct EHParameters {
		private long _data;
	}
}
/// <summary>
/// HDC__, HINSTANCE__ and HWND__ are each declared as four bytes holding one int field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct HDC__ {
	private int _data;
}
/// <summary>
/// Same four-byte, single-int layout as HDC__.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct HINSTANCE__ {
	private int _data;
}
/// <summary>
/// Same four-byte, single-int layout as HDC__ and HINSTANCE__.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct HWND__ {
	private int _data;
}
/// <summary>
/// Declared as 16 bytes with one long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS {
	private long _data;
}
/// <summary>
/// Unlike the other Windows-named structs, this one carries UnsafeValueType; its 16 bytes match the
/// standard GUID size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
internal struct _GUID {
	private int _data;
}
/// <summary>
/// Declared as 24 bytes with one long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=24)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct _SECURITY_ATTRIBUTES {
	private long _data;
}
/// <summary>
/// Declared as 64 bytes with one long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=64)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(65), System.Runtime.CompilerServices.NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON {
	private long _data;
}
/// <summary>
/// The only struct here with MiscellaneousBits(64) rather than 65; its one long field fills the
/// whole 8-byte Size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=8)]
[Microsoft.VisualC.DebugInfoInPDB, Microsoft.VisualC.MiscellaneousBits(64), System.Runtime.CompilerServices.NativeCppClass]
internal struct _aux_delegator__kdu_cache {
	private long _data;
}
