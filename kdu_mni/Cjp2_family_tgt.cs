/*
 * Wraps a native jp2_family_tgt pointer and forwards open, close, the byte count and the existence
 * check to Module1. The adopting constructor flags the pointer natively owned, and both dispose
 * paths route through Do_dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public partial class Cjp2_family_tgt : IDisposable
	{
		protected unsafe jp2_family_tgt* NativePointer;

		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		[CLSCompliant(false)]
		protected internal unsafe jp2_family_tgt* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe Cjp2_family_tgt(jp2_family_tgt* _existing_kref)
		{
			NativePointer = _existing_kref;
			// An adopted pointer is flagged natively owned.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()
		{
			return Module1.Jp2FamilyTgtExists(_get_kref());
		}

		[CLSCompliant(false)]
		public unsafe void open(long simulated_start_pos)
		{
			// simulated_start_pos is passed through unchanged as a 64-bit value.
			Module1.Jp2FamilyTgtOpen(_get_kref(), simulated_start_pos);
		}

		public unsafe long get_bytes_written()
		{
			// The native 64-bit count is returned as is.
			return Module1.Jp2FamilyTgtGetBytesWritten(_get_kref());
		}

		public unsafe void close()
		{
			Module1.Jp2FamilyTgtClose(_get_kref());
		}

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
			// Cleanup already ran, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
