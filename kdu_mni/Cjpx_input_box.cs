namespace kdu_mni {
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	/// <summary>
	/// Thin wrapper; every call goes to the native jpx_input_box behind the inherited handle.
	/// </summary>
	public class Cjpx_input_box : Cjp2_input_box {
		protected internal unsafe jpx_input_box *_get_kref() {
			var _k_result = (jpx_input_box *)_kref;
			return _k_result;
		}
		protected internal unsafe Cjpx_input_box(jpx_input_box *_existing_kref) : base((jp2_input_box *)_existing_kref) {
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()  {
			bool _k_result;
			var _k_mret = eskglobaldec.jpx_input_box_exists(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
	}
}
