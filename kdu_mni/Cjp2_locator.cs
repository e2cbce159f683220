/*
 * Wraps a native jp2_locator pointer and forwards file-position and databin queries to Module1.
 * Do_dispose clears NativePointer first and calls Module1.delete only when the pointer is non-null
 * and the wrapper is not natively owned; the pointer-taking constructor sets that flag to true.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public partial class Cjp2_locator : IDisposable
	{
		protected unsafe jp2_locator* NativePointer;

		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		protected virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
		{
			// Clearing before deleting means a repeated dispose sees null and deletes nothing.
			jp2_locator* locator = _get_kref();
			NativePointer = null;
			if (!_natively_owned && locator != null)
			{
				Module1.delete(locator);
			}
		}

		[CLSCompliant(false)]
		protected internal unsafe jp2_locator* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe Cjp2_locator(jp2_locator* _existing_kref)
		{
			NativePointer = _existing_kref;
			// Adopted pointers are natively owned, so disposal leaves them alone.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_null()
		{
			return Module1.Jp2LocatorIsNull(_get_kref());
		}

		public unsafe long get_file_pos()
		{
			// The position comes from Module1.GetLocatorOffset as a 64-bit value.
			return Module1.GetLocatorOffset(_get_kref());
		}

		[CLSCompliant(false)]
		public unsafe void set_file_pos(long pos)
		{
			// pos is forwarded unchanged; no range check happens on the managed side.
			Module1.Jp2LocatorSetFilePos(_get_kref(), pos);
		}

		public unsafe long get_databin_id()
		{
			return Module1.Jp2LocatorGetDatabinId(_get_kref());
		}

		public unsafe long get_databin_pos()
		{
			return Module1.Jp2LocatorGetDatabinPos(_get_kref());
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
			GC.SuppressFinalize(this);
		}
	}
}
