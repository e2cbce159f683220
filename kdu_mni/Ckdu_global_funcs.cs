/*
 * Static pass-throughs to Module1 for integer ratio rounding, JP2 box classification, colour
 * transforms on line buffers, native file seeking and process-level queries. Each method turns its
 * managed arguments into native form (line buffers into their pointers, IntPtr into _iobuf*, a
 * long box type into uint) and returns the native result unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public partial class Ckdu_global_funcs
	{
		public static int ceil_ratio(int num, int den)
		{
			return Module1.CeilDivide(num, den);
		}

		public static int floor_ratio(int num, int den)
		{
			return Module1.FloorDivide(num, den);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool jp2_is_superbox(long box_type)
		{
			// In an unchecked context the cast keeps only the low 32 bits, so 0x100000001 becomes
			// 1.
			return Module1.jp2_is_superbox((uint)box_type);
		}

		public static unsafe void kdu_convert_rgb_to_ycc(Ckdu_line_buf c1, Ckdu_line_buf c2, Ckdu_line_buf c3)
		{
			// Each buffer is passed by its native pointer, so the transform works on the caller's
			// buffers; a null one throws NullReferenceException first.
			Module1.kdu_convert_rgb_to_ycc(c1._get_kref(), c2._get_kref(), c3._get_kref());
		}

		public static unsafe void kdu_convert_ycc_to_rgb(Ckdu_line_buf c1, Ckdu_line_buf c2, Ckdu_line_buf c3)
		{
			// With no width given, -1 is passed as the width argument.
			Module1.kdu_convert_ycc_to_rgb(c1._get_kref(), c2._get_kref(), c3._get_kref(), -1);
		}

		public static unsafe void kdu_convert_ycc_to_rgb(Ckdu_line_buf c1, Ckdu_line_buf c2, Ckdu_line_buf c3, int width)
		{
			Module1.kdu_convert_ycc_to_rgb(c1._get_kref(), c2._get_kref(), c3._get_kref(), width);
		}

		[CLSCompliant(false)]
		public static unsafe int FileSeek(IntPtr fp, long offset, int origin)
		{
			// fp must hold a native C FILE pointer; it is reinterpreted as _iobuf* with no check.
			return Module1.kdu_fseek((_iobuf*)fp.ToPointer(), offset, origin);
		}

		[CLSCompliant(false)]
		public static unsafe int FileSeek(IntPtr fp, long offset)
		{
			// Same as the three-argument form, but no origin is passed.
			return Module1.kdu_fseek((_iobuf*)fp.ToPointer(), offset);
		}

		[CLSCompliant(false)]
		public static unsafe long kdu_ftell(IntPtr fp)
		{
			return Module1.kdu_ftell((_iobuf*)fp.ToPointer());
		}

		public static unsafe string kdu_get_core_version()
		{
			sbyte* version = Module1.kdu_get_core_version();
			// Copies the native null-terminated byte string into a managed string.
			return new string(version);
		}

		public static int kdu_get_num_processors()
		{
			return Module1.kdu_get_num_processors();
		}

		public static void kdu_rethrow(int exc)
		{
			Module1.RethrowKduException(exc);
		}

		public static int long_ceil_ratio(long num, long den)
		{
			// Takes 64-bit operands but returns the int result of CeilDivideLong.
			return Module1.CeilDivideLong(num, den);
		}

		public static int long_floor_ratio(long num, long den)
		{
			// Takes 64-bit operands but returns the int result of FloorDivideLong.
			return Module1.FloorDivideLong(num, den);
		}
	}
}
