/*
 * Wraps a native jpx_frame_expander pointer and forwards reset, the member count and the
 * non-covering-members query to Module1. Do_dispose takes the pointer, nulls NativePointer, and
 * destroys the native object through JpxFrameExpanderDestroy only if it is non-null and not
 * natively owned. The adopting constructor marks it natively owned.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public class Cjpx_frame_expander : IDisposable
	{
		protected unsafe jpx_frame_expander* NativePointer;

		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		protected virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
		{
			// Nulling the field first makes any repeated disposal a no-op.
			jpx_frame_expander* expander = _get_kref();
			NativePointer = null;
			if (!_natively_owned && expander != null)
			{
				Module1.JpxFrameExpanderDestroy(expander, 1u);
			}
		}

		[CLSCompliant(false)]
		protected internal unsafe jpx_frame_expander* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe Cjpx_frame_expander(jpx_frame_expander* _existing_kref)
		{
			NativePointer = _existing_kref;
			// Wrapping an existing pointer flags it natively owned, so it is not destroyed here.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		public unsafe void reset()
		{
			Module1.JpxFrameExpanderReset(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool has_non_covering_members()
		{
			// The answer comes from Module1.HasFrameExpanderFlag.
			return Module1.HasFrameExpanderFlag(_get_kref());
		}

		public unsafe int get_num_members()
		{
			return Module1.JpxFrameExpanderGetNumMembers(_get_kref());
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
