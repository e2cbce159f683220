/*
 * Wraps a native jpx_input_box pointer by reusing the base input-box handle, and adds only an
 * existence query answered by native code.
 */
namespace kdu_mni {
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public class Cjpx_input_box : Cjp2_input_box {
		protected internal unsafe jpx_input_box *_get_kref() {
			return (jpx_input_box *)_kref;
		}
		protected internal unsafe Cjpx_input_box(jpx_input_box *_existing_kref) : base((jp2_input_box *)_existing_kref) {
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()  {
			return eskglobaldec.jpx_input_box_exists(_get_kref());
		}
	}
}
