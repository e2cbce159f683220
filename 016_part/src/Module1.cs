/*
 * Supports loading and unloading a mixed native and managed module, and declares the native entry
 * points of a JPEG codec built three times, for 8-, 12- and 16-bit samples. Initialize stores a
 * failure message in a GC-handle slot inside the LanguageSupport block, counts the load in bk,
 * then calls iz. On any exception it undoes that count through Cleanup and rethrows with the
 * stored message. DomainUnload and Cleanup share the same decrement-and-test of bk, so jc runs
 * only for the call that brings the count to zero. A reference-counted lock, exit-list setup and a
 * DICOM photometric-interpretation to JPEG color-space mapping complete the file.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
	/// <summary>
	/// Every static here carries FixedAddressValueType, so the field keeps one address for its
	/// lifetime and native code can hold a pointer to it. This field and the other b.Progress.State
	/// fields go back to Unknown through their Reset methods.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State InitializedVtables;
	[FixedAddressValueType]
	internal static bool IsDefaultDomain;
	[FixedAddressValueType]
	internal static b.Progress.State InitializedPerAppDomain;
	[FixedAddressValueType]
	internal static b.Progress.State InitializedNative;
	/// <summary>
	/// Acts as a run-once flag: DomainUnload swaps in 1 with Interlocked.Exchange and does its work
	/// only when the old value was 0. ResetUninitialized lets it run again.
	/// </summary>
	[FixedAddressValueType]
	internal static int Uninitialized;
	/// <summary>
	/// DomainUnload does nothing while this is 0. ResetInitialized sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int Initialized;
	[FixedAddressValueType]
	internal static b.Progress.State InitializedPerProcess;
	/// <summary>
	/// Capacity of the per-domain exit list, in entries. _initatexit_app_domain sets it to 0x20,
	/// since 0x100 bytes hold 32 eight-byte pointers in a 64-bit process.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	/// <summary>
	/// Start of the per-domain exit list. It is stored in the encoded form returned by
	/// _encode_pointer, so it must be decoded before it is used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate* <void>* __onexitbegin_app_domain;
	/// <summary>
	/// End of the per-domain exit list. It starts equal to the begin pointer, which marks an empty
	/// list.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate* <void>* __onexitend_app_domain;
	/// <summary>
	/// Number of outstanding AddLockReference or EnsureLock calls. jr is called only when a release
	/// brings this to exactly 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int LockReferenceCount;
	/// <summary>
	/// Raw GCHandle value read by GetLockHandle. Zero means no handle, and SetLockObject and
	/// AddLockReference clear it before calling jp.
	/// </summary>
	[FixedAddressValueType]
	internal static void* LockHandle;

 	// Methods
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void _amsg_exit(int code);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint milliseconds);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string message, Exception innerException);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void ThrowModuleLoadException(string message);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void RaiseLoadError();
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException);
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler handler);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity]
	public static extern void terminate();
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void* _encode_pointer(void* pointer);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _decode_pointer(void* pointer);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encoded_null();
	[SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);
	/// <summary>
	/// Each JPEG declaration comes in three forms: jpeg8_ rows are byte**, jpeg12_ rows are
	/// short**, and jpeg16_ rows are ushort**. Compression follows the IJG order: CreateCompress,
	/// set_defaults, set_colorspace, set_quality or simple_lossless, start_compress,
	/// write_scanlines, finish_compress, destroy_compress. Decompression calls CreateDecompress,
	/// read_header, start_decompress, read_scanlines and then destroy_decompress.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int jpeg12_resync_to_restart(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int desired);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint jpeg12_read_scanlines(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, short** scanlines, uint maxLines);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_start_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int writeAllTables);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg12_set_defaults(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe BrateRa.Dicom.Codec.Jpeg.jpeg_error_mgr* jpeg12_std_error(BrateRa.Dicom.Codec.Jpeg.jpeg_error_mgr* err);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_CreateCompress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int version, ulong structSize);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_CreateDecompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int version, ulong structSize);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe int jpeg12_read_header(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int requireImage);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint jpeg12_write_scanlines(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, short** scanlines, uint lineCount);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg12_destroy_decompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_destroy_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_set_colorspace(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE colorSpace);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg12_simple_progression(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe int jpeg12_start_decompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg12_calc_output_dimensions(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_simple_lossless(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int predictor, int pointTransform);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg12_set_quality(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int quality, int forceBaseline);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg12_finish_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void delete(void* pointer);
	[SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void DeleteArray(void* pointer);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint="")]
	public static extern unsafe void* memset(void* destination, int value, ulong count);
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* CopyException(std.exception* target, std.exception* source);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyException(std.exception* target);
	[DllImport("", CallingConvention=CallingConvention.Cdecl, SetLastError=true, EntryPoint=""), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* GetExceptionMessage(std.exception* target);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg16_finish_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint jpeg16_write_scanlines(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, ushort** scanlines, uint lineCount);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg16_simple_lossless(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int predictor, int pointTransform);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe BrateRa.Dicom.Codec.Jpeg.jpeg_error_mgr* jpeg16_std_error(BrateRa.Dicom.Codec.Jpeg.jpeg_error_mgr* err);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_calc_output_dimensions(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_simple_progression(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg16_CreateDecompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int version, ulong structSize);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern unsafe int jpeg16_read_header(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int requireImage);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint jpeg16_read_scanlines(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, ushort** scanlines, uint maxLines);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_start_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int writeAllTables);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_set_quality(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int quality, int forceBaseline);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_set_defaults(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_destroy_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe int jpeg16_resync_to_restart(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int desired);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int jpeg16_start_decompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_CreateCompress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int version, ulong structSize);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_destroy_decompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg16_set_colorspace(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE colorSpace);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint jpeg8_write_scanlines(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, byte** scanlines, uint lineCount);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_destroy_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_CreateCompress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int version, ulong structSize);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int jpeg8_read_header(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int requireImage);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg8_set_colorspace(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE colorSpace);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg8_start_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int writeAllTables);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_calc_output_dimensions(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int jpeg8_resync_to_restart(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int desired);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg8_CreateDecompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, int version, ulong structSize);
	/// <summary>
	/// Same progressive-scan setup as the 12- and 16-bit forms, applied to an 8-bit compressor.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]	public static extern unsafe void jpeg8_simple_progression(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_finish_compress(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe void jpeg8_set_defaults(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_destroy_decompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_set_quality(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int quality, int forceBaseline);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe uint jpeg8_read_scanlines(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo, byte** scanlines, uint maxLines);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern unsafe BrateRa.Dicom.Codec.Jpeg.jpeg_error_mgr* jpeg8_std_error(BrateRa.Dicom.Codec.Jpeg.jpeg_error_mgr* err);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void jpeg8_simple_lossless(BrateRa.Dicom.Codec.Jpeg.jpeg_compress_struct* cinfo, int predictor, int pointTransform);
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int jpeg8_start_decompress(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* cinfo);

	/// <summary>
	/// __native_dllmain_reason holds uint.MaxValue when no DllMain call is in progress. Any other
	/// value, including 0 (process detach), counts as inside DllMain.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInDllMain()
	{
		return (__native_dllmain_reason != uint.MaxValue);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInProcessAttach()
	{
		// 1 is DLL_PROCESS_ATTACH in the Windows DllMain protocol.
		return (__native_dllmain_reason == 1);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInProcessDetach()
	{
		// 0 is DLL_PROCESS_DETACH in the Windows DllMain protocol.
		return (__native_dllmain_reason == 0);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInVcclrit()
	{
		return (__native_vcclrit_reason != uint.MaxValue);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		// Returns false only during process attach or detach when __native_vcclrit_reason is
		// unset. For example, reason 1 with vcclrit at uint.MaxValue gives false, while reason 2
		// (thread attach) gives true.
		return (((__native_dllmain_reason == uint.MaxValue) || (__native_vcclrit_reason != uint.MaxValue)) || ((__native_dllmain_reason != 1) && (__native_dllmain_reason != 0)));
	}
	
	/// <summary>
	/// Ignores cookie and always returns 0. The KeepAlive call receives a freshly boxed int, so it
	/// keeps no existing object alive.
	/// </summary>
	internal static int DoNothing(void* cookie)
	{
		GC.KeepAlive(0x7fffffff);
		return 0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// True when ie() holds and bg is false, or when ig() holds, bj is false and native startup
		// has not begun.
		return (((ie() && !bg) || (ig() && (!bj && (__native_startup_state == __enative_startup_state.__uninitialized)))));
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInitializedFlagSet()
	{
		return bi;
	}
	
	internal static void ResetInitialized()
	{
		Initialized = 0;
	}
	
	internal static void ResetUninitialized()
	{
		Uninitialized = 0;
	}
	
	internal static void ResetIsDefaultDomain()
	{
		IsDefaultDomain = false;
	}
	
	/// <summary>
	/// Resetting to Unknown lets the matching initialization stage be tracked again from the start.
	/// </summary>
	internal static void ResetInitializedVtables()
	{
		InitializedVtables = b.Progress.State.Unknown;
	}
	
	internal static void ResetInitializedNative()
	{
		InitializedNative = b.Progress.State.Unknown;
	}
	
	internal static void ResetInitializedPerProcess()
	{
		InitializedPerProcess = b.Progress.State.Unknown;
	}
	
	internal static void ResetInitializedPerAppDomain()
	{
		InitializedPerAppDomain = b.Progress.State.Unknown;
	}

	/// <summary>
	/// t must already hold a handle from ConstructLanguageSupport. The message is stored before ij
	/// runs, so if ij throws, Initialize's catch reports this message through GcRootGet.
	/// </summary>
	internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* t)
	{
		GcRootAssign((e*) t, "The C++ module failed to load while attempting to initialize the default " + "appdomain.\n");
		ij();
	}
	
	[DebuggerStepThrough]
	internal static unsafe void InitializeUninitializer(b.LanguageSupport* t)
	{
		// Replaces the stored failure message, then registers DomainUnload as the module's unload
		// handler.
		GcRootAssign((e*) t, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}
	
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}
	
	/// <summary>
	/// cookie is ignored and the result is always 0. Each step clears one piece of startup state:
	/// bg, then the native CRT state only when bs is set, then bj.
	/// </summary>
	internal static int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		bg = false;
		if (bs)
		{
			// Native CRT exit processing runs only when bs is set. Resetting
			// __native_startup_state and bj afterwards lets NeedsInitialization's second condition
			// hold again.
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			bs = false;
		}
		bj = false;
		return 0;
	}
	
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethod]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Runs its body at most once until Uninitialized is reset, even if the unload event is
		// raised more than once, and only after Initialized is nonzero.
		if ((Initialized != 0) && (Interlocked.Exchange(ref Uninitialized, 1) == 0))
		{
			// The decrement happens before the exit callbacks so the last-unit test is fixed
			// first. For example, with bk at 2 the first unload leaves 1 and skips jc, and the
			// second reaches 0 and calls jc.
			bool flag = Interlocked.Decrement(ref bk) == 0;
			_app_exit_callback();
			if (flag)
			{
				jc();
			}
		}
	}
	
	[DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void Cleanup(b.LanguageSupport* t, Exception innerException)
	{
		try
		{
			// Mirrors DomainUnload: it undoes the count that Initialize added and runs jc only if
			// this was the last one.
			bool flag = Interlocked.Decrement(ref bk) == 0;
			UninitializeAppDomain();
			if (flag)
			{
				jc();
			}
		}
		catch (Exception exception1)
		{
			// Any exception during cleanup is combined with the original load failure, so both
			// appear in the thrown error.
			ThrowNestedModuleLoadException(innerException, exception1);
		}
		catch
		{
			// The untyped catch also traps thrown objects that are not System.Exception. No nested
			// exception is available, so null is passed.
			ThrowNestedModuleLoadException(innerException, null);
		}
	}
	
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
	internal static unsafe void Initialize(b.LanguageSupport* t)
	{
		// Records whether bk was incremented, so the catch blocks call Cleanup only when there is
		// a count to undo.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// This is the default failure text. It stays in place unless a later GcRootAssign on t
			// replaces it, as InitializeDefaultAppDomain and InitializeUninitializer do, so the
			// thrown error names the last stage reached.
			GcRootAssign((e*) t, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The increment and setting flag sit in the finally of an empty constrained try,
				// so no thread abort can land between them and leave the count and flag out of
				// step.
				Interlocked.Increment(ref bk);
				flag = true;
			}
			iz(t);
		}
		catch (Exception exception1)
		{
			if (flag)
			{
				Cleanup(t, exception1);
			}
			// Cleanup has already run at this point, so the rethrow carries the latest stored
			// message and the original exception.
			ThrowModuleLoadException(GcRootGet((e*) t), exception1);
		}
		catch
		{
			if (flag)
			{
				Cleanup(t, null);
			}
			ThrowModuleLoadException(GcRootGet((e*) t), null);
		}
	}
	
	internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* t)
	{
		// Puts a new GC handle into the first field of t. It must be paired with
		// DestructLanguageSupport, or the handle is never freed.
		GcRootConstruct((e*) t);
		return t;
	}	
	
	internal static unsafe void DestructLanguageSupport(b.LanguageSupport* t)
	{
		GcRootDestruct((e*) t);
	}
	
	[DebuggerStepThrough]
	internal static unsafe e* GcRootConstruct(e* t)
	{
		IntPtr ptr1;
		// Allocates a normal (non-pinned) handle with a null target, then stores it as a 64-bit
		// value in the first 8 bytes of t.
		ptr1 = (IntPtr) GCHandle.Alloc(null);
		*((long*) t) = (long) ptr1;
		return t;
	}
	
	[DebuggerStepThrough]
	internal static unsafe void GcRootDestruct(e* t)
	{
		GCHandle handle1;
		// Rebuilds the handle from the stored 64-bit value, frees it, and zeroes the slot so the
		// freed value is not reused.
		handle1 = (GCHandle) new IntPtr(*((long*) t));
		handle1.Free();
		*((long*) t) = 0L;
	}
	
	[DebuggerStepThrough]
	internal static unsafe e* GcRootAssign(e* t, string value)
	{
		GCHandle handle1;
		handle1 = (GCHandle) new IntPtr(*((long*) t));
		// Changes only the handle's target. The slot in t keeps the same handle value.
		handle1.Target = value;
		return t;
	}
	
	internal static unsafe string GcRootGet(e* t)
	{
		GCHandle handle1;
		handle1 = (GCHandle) new IntPtr(*((long*) t));
		// The cast succeeds for the strings stored by GcRootAssign and for null, which is returned
		// when nothing has been assigned.
		return (string) handle1.Target;
	}
	
	[DebuggerStepThrough]
	internal static unsafe ValueType GetLockHandle()
	{
		// Returns the handle rebuilt from LockHandle, boxed, or null when LockHandle is zero.
		if (LockHandle != null)
		{
			return (ValueType) GCHandle.FromIntPtr(new IntPtr(LockHandle));
		}
		else
		{
			return null;
		}
	}
	
	[DebuggerStepThrough]
	internal static unsafe void SetLockObject(object value)
	{
		// Clears the raw handle before passing value to jp.
		LockHandle = (void*) (((UIntPtr) 0));
		jp(value);
	}
	
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLock()
	{
		// The lock counts as present exactly when jq returns a non-null object.
		return (jq() != null);
	}
	
	[DebuggerStepThrough]
	internal static unsafe void AddLockReference()
	{
		// When no lock object exists, a new one is installed and the count restarts at 0, so the
		// first call leaves the count at 1. Three calls give 3, and three RemoveLockReference
		// calls then reach jr.
		if (!HasLock())
		{
			LockHandle = (void*) (((UIntPtr) 0));
			jp(new object());
			LockReferenceCount = 0;
		}
		LockReferenceCount++;
	}
	
	[DebuggerStepThrough]
	internal static void RemoveLockReference()
	{
		// jr is called only when the count lands on exactly 0.
		LockReferenceCount--;
		if (LockReferenceCount == 0)
		{
			jr();
		}
	}
	
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		// Monitor.Enter throws ArgumentNullException if jq returns null, so callers must ensure a
		// lock exists first, for example through EnsureLock.
		Monitor.Enter(jq());
	}
	
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(jq());
	}
	
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		// Try here refers only to whether a lock exists. When one does, Monitor.Enter blocks until
		// it is acquired, with no timeout.
		bool flag = false;
		if (HasLock())
		{
			Monitor.Enter(jq());
			flag = true;
		}
		return flag;
	}
	
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		// Returns true only when a lock existed and Monitor.Exit was called on it. Monitor.Exit
		// throws if the current thread does not hold it.
		bool flag = false;
		if (HasLock())
		{
			Monitor.Exit(jq());
			flag = true;
		}
		return flag;
	}
	
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureLock()
	{
		// Adds a reference on every call, so each successful call must be matched by one
		// ReleaseLock.
		AddLockReference();
		return HasLock();
	}
	
	[DebuggerStepThrough]
	internal static void ReleaseLock()
	{
		// Same counting as RemoveLockReference: jr runs when the count reaches 0.
		LockReferenceCount--;
		if (LockReferenceCount == 0)
		{
			jr();
		}
	}
	
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		bool temp1;
		int return_value1;
		// Returns 1 when EnsureLock reports a lock and the list is set up, otherwise 0.
		temp1 = true;
		return_value1 = 0;
		if (EnsureLock() == temp1)
		{
			IntPtr ptr1;
			// Allocates 0x100 bytes of unmanaged memory. The begin and end pointers are stored
			// encoded and start equal, and the capacity is 0x20 entries.
			ptr1 = Marshal.AllocHGlobal(0x100);
			dh = (delegate* <void>*) _encode_pointer(ptr1.ToPointer());
			di = dh;
			dg = 0x20UL;
			return_value1 = 1;
		}
		return return_value1;
	}
	
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		bool temp1;
		temp1 = true;
		// Sets up the per-domain exit list in the same way as _initatexit_m.
		if (EnsureLock() == temp1)
		{
			IntPtr ptr1;
			ptr1 = Marshal.AllocHGlobal(0x100);
			__onexitbegin_app_domain = (delegate* <void>*) _encode_pointer(ptr1.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 0x20UL;
		}
		// Returns 1 whether or not EnsureLock reported a lock.
		return 0x1;
	}
	
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		// Uses the module that defines b.ThisModule as the scope for resolving metadata tokens.
		return typeof(b.ThisModule).Module.ModuleHandle;
	}
	
	[DebuggerStepThrough]
	internal static unsafe delegate* <void*> ResolveFunctionPointer(delegate* <void*> methodToken)
	{
		ModuleHandle handle1;
		IntPtr ptr1;
		handle1 = GetThisModuleHandle();
		// The pointer's value is treated as a method metadata token. The cast to int keeps its low
		// 32 bits, which are resolved in this module, and the method's native entry point is
		// returned.
		ptr1 = handle1.ResolveMethodHandle((int) ((void* ) methodToken)).GetFunctionPointer();
		return (delegate* <void*>) ptr1.ToPointer();
	}

	[SpecialName]
	internal static unsafe std._Container_base_aux* AssignContainerBaseAux(std._Container_base_aux* t, std._Container_base_aux* value)
	{
		// Returns t unchanged without reading value.
		return t;
	}

	internal static unsafe void ErrorExit12(BrateRa.Dicom.Codec.Jpeg.jpeg_common_struct* cinfo)
	{
		// Reads the first pointer-sized field of cinfo, which in the IJG common struct layout is
		// the error manager pointer, and views it as the 12-bit ErrorStruct.
		BrateRa.Dicom.Codec.Jpeg.IJG12.ErrorStruct* errorStructPtr1 = (BrateRa.Dicom.Codec.Jpeg.IJG12.ErrorStruct*) (long) (*((long*) cinfo));
	}
	
	internal static BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE GetJpegColorSpace12(string photometricInterpretation)
	{
		// Matches exact, case-sensitive strings: "RGB" gives JCS_RGB, "MONOCHROME1" or
		// "MONOCHROME2" gives grayscale, and "YBR_FULL", "YBR_FULL_422" or "YBR_PARTIAL_422" gives
		// JCS_YCbCr. "PALETTE COLOR", null, "rgb" and any other value give JCS_UNKNOWN.
		return ((photometricInterpretation == "RGB") ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_RGB : (((photometricInterpretation == "MONOCHROME1") || (photometricInterpretation == "MONOCHROME2")) ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_GRAYSCALE : ((photometricInterpretation == "PALETTE COLOR") ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_UNKNOWN : (((photometricInterpretation == "YBR_FULL") || ((photometricInterpretation == "YBR_FULL_422") || (photometricInterpretation == "YBR_PARTIAL_422"))) ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_YCbCr : BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_UNKNOWN))));
	}
	
	/// <summary>
	/// Source-manager init callback for the 12-bit decoder. It does no work.
	/// </summary>
	internal static unsafe void InitSource12(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* t)
	{
	}
	
	internal static unsafe void TermSource12(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* t)
	{
	}

	internal static unsafe void ErrorExit16(BrateRa.Dicom.Codec.Jpeg.jpeg_common_struct* cinfo)
	{
		// Same reading of the error manager pointer as ErrorExit12, viewed as the 16-bit
		// ErrorStruct.
		BrateRa.Dicom.Codec.Jpeg.IJG16.ErrorStruct* errorStructPtr1 = (BrateRa.Dicom.Codec.Jpeg.IJG16.ErrorStruct*) (long) (*((long*) cinfo));
	}
	
	internal static BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE GetJpegColorSpace16(string photometricInterpretation)
	{
		// Same mapping as GetJpegColorSpace12, so both return the same color space for any input.
		return ((photometricInterpretation == "RGB") ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_RGB : (((photometricInterpretation == "MONOCHROME1") || (photometricInterpretation == "MONOCHROME2")) ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_GRAYSCALE : ((photometricInterpretation == "PALETTE COLOR") ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_UNKNOWN : (((photometricInterpretation == "YBR_FULL") || ((photometricInterpretation == "YBR_FULL_422") || (photometricInterpretation == "YBR_PARTIAL_422"))) ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_YCbCr : BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_UNKNOWN))));
	}
	
	internal static unsafe void InitSource16(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* t)
	{
	}

	internal static unsafe void TermSource16(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* t)
	{
	}

	internal static unsafe void ErrorExit8(BrateRa.Dicom.Codec.Jpeg.jpeg_common_struct* cinfo)
	{
		// Same reading of the error manager pointer as ErrorExit12, viewed as the 8-bit
		// ErrorStruct.
		BrateRa.Dicom.Codec.Jpeg.IJG8.ErrorStruct* errorStructPtr1 = (BrateRa.Dicom.Codec.Jpeg.IJG8.ErrorStruct*) (long) (*((long*) cinfo));
	}
	
	internal static BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE GetJpegColorSpace8(string photometricInterpretation)
	{
		// Same mapping as the 12- and 16-bit versions, so all three functions agree for every
		// input string.
		return ((photometricInterpretation == "RGB") ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_RGB : (((photometricInterpretation == "MONOCHROME1") || (photometricInterpretation == "MONOCHROME2")) ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_GRAYSCALE : ((photometricInterpretation == "PALETTE COLOR") ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_UNKNOWN : (((photometricInterpretation == "YBR_FULL") || ((photometricInterpretation == "YBR_FULL_422") || (photometricInterpretation == "YBR_PARTIAL_422"))) ? BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_YCbCr : BrateRa.Dicom.Codec.Jpeg.J_COLOR_SPACE.JCS_UNKNOWN))));
	}
	
	internal static unsafe void InitSource8(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* t)
	{
	}

	/// <summary>
	/// Source-manager termination callback for the 8-bit decoder. It does no work.
	/// </summary>
	internal static unsafe void TermSource8(BrateRa.Dicom.Codec.Jpeg.jpeg_decompress_struct* t)
	{
	}
}
