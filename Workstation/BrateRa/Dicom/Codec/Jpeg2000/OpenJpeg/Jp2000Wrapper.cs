/*
 * Declares the native OpenJPEG functions that the JPEG 2000 codec calls through raw pointers. It
 * also supplies three logging callbacks for OpenJPEG's event manager and maps a DICOM photometric
 * interpretation string to an OpenJPEG colour space. Every pointer argument must be native or
 * pinned memory that stays valid for the whole call. OpenJPEG expects this order: set default
 * parameters, create the codec, register events, set up, open a stream, encode or decode, then
 * close the stream and destroy the codec and image.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using BrateRa.Common;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
	internal class Jp2000Wrapper
	{
		/// <summary>
		/// Fills a caller-allocated parameter struct with library defaults; the struct must exist
		/// before opj_setup_decoder reads it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_set_default_decoder_parameters(opj_dparameters* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe opj_dinfo* opj_create_decompress(CODEC_FORMAT p0);

		/// <summary>
		/// Returns the stream's current byte offset, which after encoding equals the number of
		/// codestream bytes written.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe int cio_tell(opj_cio* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe opj_image* opj_image_create(int p0, opj_image_comptparm* p1, COLOR_SPACE p2);

		/// <summary>
		/// Registers the logging callbacks on a codec; p2 is handed back as usr to each callback,
		/// which these callbacks ignore.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe opj_event_mgr* opj_set_event_mgr(opj_common_struct* p0, opj_event_mgr* p1, void* p2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_setup_encoder(opj_cinfo* p0, opj_cparameters* p1, opj_image* p2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe opj_image* opj_decode(opj_dinfo* p0, opj_cio* p1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_setup_decoder(opj_dinfo* p0, opj_dparameters* p1);

		/// <summary>
		/// The native result is a one-byte boolean, hence the U1 marshalling; false signals a
		/// failed encode.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern unsafe bool opj_encode(opj_cinfo* p0, opj_cio* p1, opj_image* p2, sbyte* p3);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_cio_close(opj_cio* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_set_default_encoder_parameters(opj_cparameters* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_image_destroy(opj_image* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_destroy_compress(opj_cinfo* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void opj_destroy_decompress(opj_dinfo* p0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe opj_cinfo* opj_create_compress(CODEC_FORMAT p0);

		/// <summary>
		/// The buffer p1 of length p2 is read in place, so it must stay pinned until opj_cio_close.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
		[SuppressUnmanagedCodeSecurity]
		internal static extern unsafe opj_cio* opj_cio_open(opj_common_struct* p0, byte* p1, int p2);

		/// <summary>
		/// Reads msg as a null-terminated 8-bit string and logs it at error level; the warning and
		/// info callbacks below differ only in severity and prefix.
		/// </summary>
		internal static unsafe void opj_error_callback(sbyte* msg, void* usr)
		{
			Platform.Log(LogLevel.Error, "OpenJPEG: {0}", new string(msg));
		}

		internal static unsafe void opj_warning_callback(sbyte* msg, void* usr)
		{
			Platform.Log(LogLevel.Warn, "OpenJPEG Warning: {0}", new string(msg));
		}

		internal static unsafe void opj_info_callback(sbyte* msg, void* usr)
		{
			Platform.Log(LogLevel.Info, "OpenJPEG: {0}", new string(msg));
		}

		/// <summary>
		/// Compares with ordinal string equality, so case and trailing spaces matter; null or any
		/// unlisted value, such as "YBR_ICT", yields CLRSPC_UNKNOWN.
		/// </summary>
		internal static COLOR_SPACE GetColorSpace(string photometricInterpretation)
		{
			if (photometricInterpretation == "RGB")
			{
				return COLOR_SPACE.CLRSPC_SRGB;
			}
			if (!(photometricInterpretation == "MONOCHROME1") && !(photometricInterpretation == "MONOCHROME2"))
			{
				// Palette indices form one channel, so they are treated as grey.
				if (photometricInterpretation == "PALETTE COLOR")
				{
					return COLOR_SPACE.CLRSPC_GRAY;
				}
				// All three YBR variants map to sYCC, so 4:2:2 and full-range input get the same
				// colour space.
				if ((photometricInterpretation == "YBR_FULL") || (photometricInterpretation == "YBR_FULL_422") || (photometricInterpretation == "YBR_PARTIAL_422"))
				{
					return COLOR_SPACE.CLRSPC_SYCC;
				}
				return COLOR_SPACE.CLRSPC_UNKNOWN;
			}
			return COLOR_SPACE.CLRSPC_GRAY;
		}
	}
}
