/*
 * Wraps a native jp2_family_src pointer and forwards status queries, the id and the filename
 * lookup to Module1 through _get_kref. The pointer-taking constructor flags the wrapper natively
 * owned, and both Dispose(true) and the finalizer path go through Do_dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public partial class Cjp2_family_src : IDisposable
	{
		protected unsafe jp2_family_src* NativePointer;

		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		[CLSCompliant(false)]
		protected internal unsafe jp2_family_src* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe Cjp2_family_src(jp2_family_src* _existing_kref)
		{
			NativePointer = _existing_kref;
			// The wrapper adopts an existing pointer, so it is flagged natively owned.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()
		{
			return Module1.Jp2FamilySrcExists(_get_kref());
		}

		public void open(string fname)
		{
			// Forwards to the two-argument open with true as the second argument.
			open(fname, true);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool uses_cache()
		{
			return Module1.Jp2FamilySrcUsesCache(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_top_level_complete()
		{
			return Module1.Jp2FamilySrcIsTopLevelComplete(_get_kref());
		}

		public unsafe int get_id()
		{
			return Module1.Jp2FamilySrcGetId(_get_kref());
		}

		public unsafe string get_filename()
		{
			sbyte* filename = Module1.Jp2FamilySrcGetFilename(_get_kref());
			// Copies the native null-terminated byte string into a managed string; a null pointer
			// gives an empty string.
			return new string(filename);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Explicit disposal path; the finalizer path below reaches the same Do_dispose.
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
			// Cleanup already ran, so the finalizer is not needed.
			GC.SuppressFinalize(this);
		}
	}
}
