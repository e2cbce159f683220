/*
 * Wraps a native jp2_colour_converter pointer and forwards each query and line conversion to
 * Module1, always passing the pointer from _get_kref first. Line buffers are handed over as their
 * own native pointers, so conversions work on the caller's Ckdu_line_buf objects. The
 * pointer-taking constructor marks the wrapper natively owned, in which case disposal only clears
 * NativePointer and leaves the native converter in place. Dispose() and the finalizer path both
 * end in Do_dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public class Cjp2_colour_converter : IDisposable
	{
		/// <summary>
		/// Every method forwards this pointer; once Do_dispose sets it to null, later calls pass
		/// null to Module1.
		/// </summary>
		protected unsafe jp2_colour_converter* NativePointer;

		/// <summary>
		/// When true, Do_dispose drops the pointer without destroying the native converter.
		/// </summary>
		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		protected virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
		{
			// Reading and clearing the pointer before destruction means a second Do_dispose finds
			// null and destroys nothing.
			jp2_colour_converter* converter = _get_kref();
			NativePointer = null;
			if (!_natively_owned && converter != null)
			{
				Module1.Jp2ColourConverterDestroy(converter, 1u);
			}
		}

		[CLSCompliant(false)]
		protected internal unsafe jp2_colour_converter* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe Cjp2_colour_converter(jp2_colour_converter* _existing_kref)
		{
			NativePointer = _existing_kref;
			// Adopting an existing pointer flags it natively owned, so this wrapper will not
			// destroy it.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		public unsafe void clear()
		{
			Module1.Jp2ColourConverterClear(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()
		{
			return Module1.HasColourConverter(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_wide_gamut()
		{
			return Module1.Jp2ColourConverterGetWideGamut(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_approximate()
		{
			return Module1.Jp2ColourConverterIsApproximate(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_non_trivial()
		{
			return Module1.Jp2ColourConverterIsNonTrivial(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool convert_lum(Ckdu_line_buf line)
		{
			// A null line throws NullReferenceException here, before any native call is made.
			kdu_line_buf* lineRef = line._get_kref();
			// With no width given, -1 is passed as the width argument.
			return Module1.Jp2ColourConverterConvertLum(_get_kref(), lineRef, -1);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool convert_lum(Ckdu_line_buf line, int width)
		{
			kdu_line_buf* lineRef = line._get_kref();
			return Module1.Jp2ColourConverterConvertLum(_get_kref(), lineRef, width);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool convert_rgb(Ckdu_line_buf red, Ckdu_line_buf green, Ckdu_line_buf blue)
		{
			// All three buffers are resolved first; any null one throws NullReferenceException
			// before conversion starts.
			kdu_line_buf* redRef = red._get_kref();
			kdu_line_buf* greenRef = green._get_kref();
			kdu_line_buf* blueRef = blue._get_kref();
			return Module1.Jp2ColourConverterConvertRgb(_get_kref(), redRef, greenRef, blueRef, -1);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool convert_rgb(Ckdu_line_buf red, Ckdu_line_buf green, Ckdu_line_buf blue, int width)
		{
			kdu_line_buf* redRef = red._get_kref();
			kdu_line_buf* greenRef = green._get_kref();
			kdu_line_buf* blueRef = blue._get_kref();
			return Module1.Jp2ColourConverterConvertRgb(_get_kref(), redRef, greenRef, blueRef, width);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool convert_rgb4(Ckdu_line_buf red, Ckdu_line_buf green, Ckdu_line_buf blue, Ckdu_line_buf extra)
		{
			kdu_line_buf* redRef = red._get_kref();
			kdu_line_buf* greenRef = green._get_kref();
			kdu_line_buf* blueRef = blue._get_kref();
			kdu_line_buf* extraRef = extra._get_kref();
			// Same as the three-buffer form with a fourth buffer added, and -1 again stands in as
			// the width argument.
			return Module1.Jp2ColourConverterConvertRgb4(_get_kref(), redRef, greenRef, blueRef, extraRef, -1);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool convert_rgb4(Ckdu_line_buf red, Ckdu_line_buf green, Ckdu_line_buf blue, Ckdu_line_buf extra, int width)
		{
			kdu_line_buf* redRef = red._get_kref();
			kdu_line_buf* greenRef = green._get_kref();
			kdu_line_buf* blueRef = blue._get_kref();
			kdu_line_buf* extraRef = extra._get_kref();
			return Module1.Jp2ColourConverterConvertRgb4(_get_kref(), redRef, greenRef, blueRef, extraRef, width);
		}

		/// <summary>
		/// True, from Dispose(), goes through Destructor and false through Finalizer; both reach
		/// Do_dispose, which does not look at the flag.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destructor();
			}
			else
			{
				Finalizer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Native cleanup has already run, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
