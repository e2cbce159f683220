/*
 * Wraps a native jp2_target pointer. Short overloads fill in default arguments for open and
 * open_codestream, and header writes are forwarded to a native entry point.
 */
namespace kdu_mni {
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Cjp2_target : Cjp2_output_box {
		protected internal unsafe jp2_target *_get_kref() {
			return (jp2_target *)_kref;
		}
		protected internal unsafe Cjp2_target(jp2_target *_existing_kref) : base((jp2_output_box *)_existing_kref) {
		}
		/// <summary>
		/// Both short open overloads pass false as the flags argument of the three-argument open,
		/// which does the actual work.
		/// </summary>
		public void open(Cjp2_output_box super_box,long box_type)  {
			bool isf_flags = false;
			open(super_box,box_type,isf_flags);
		}
		public void open(Cjp2_family_tgt tgt,long box_type)  {
			bool isf_flags = false;
			open(tgt,box_type,isf_flags);
		}
		public unsafe void write_header()  {
			eskglobaldec.jp2_target_write_header(_get_kref());
		}
		/// <summary>
		/// Defaults rubber_length to true, so this call behaves the same as open_codestream(true).
		/// </summary>
		public unsafe void open_codestream()  {
			eskglobaldec.jp2_target_open_codestream(_get_kref(),true);
		}
		/// <summary>
		/// The U1 marshalling keeps the flag one byte wide at the native boundary.
		/// </summary>
		public unsafe void open_codestream([MarshalAs(UnmanagedType.U1)] bool rubber_length)  {
			eskglobaldec.jp2_target_open_codestream(_get_kref(),rubber_length);
		}
	}
}
