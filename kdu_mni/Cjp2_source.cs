/*
 * Wraps a native jp2_source pointer that the base input-box wrapper holds. Header reads go
 * straight to native entry points, and the one-argument open lends a temporary locator to the
 * two-argument overload.
 */
namespace kdu_mni {
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Cjp2_source : Cjp2_input_box {
		protected internal unsafe jp2_source *_get_kref() {
			return (jp2_source *)_kref;
		}
		protected internal unsafe Cjp2_source(jp2_source *_existing_kref) : base((jp2_input_box *)_existing_kref) {
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool open(Cjp2_family_src src)  {
			// The locator lives only for this call. The finally block disposes it whether open
			// returns normally or throws.
			Cjp2_locator loc = null;
			loc = new Cjp2_locator();
			try {
				return open(src,loc);
			}
			finally {
				loc.Dispose();
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool read_header()  {
			return eskglobaldec.jp2_source_read_header(_get_kref());
		}
		public unsafe long get_header_bytes()  {
			return eskglobaldec.jp2_source_get_header_bytes(_get_kref());
		}
	}
}
