/*
 * Wraps an existing native kdu_simple_video_target handle, hands it to the compressed video target
 * base, and forwards the existence check to the native layer.
 */
namespace kdu_mni {
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public class Ckdu_simple_video_target : Ckdu_compressed_video_target {
		/// <summary>
		/// Reinterprets the inherited handle as a kdu_simple_video_target.
		/// </summary>
		protected internal unsafe kdu_simple_video_target *_get_kref() {
			return (kdu_simple_video_target *)_kref;
		}
		/// <summary>
		/// The base stores this upcast pointer, and _get_kref casts it back, which is valid only
		/// for handles stored through this constructor.
		/// </summary>
		protected internal unsafe Ckdu_simple_video_target(kdu_simple_video_target *_existing_kref) : base((kdu_compressed_video_target *)_existing_kref) {
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()  {
			return eskglobaldec.kdu_simple_video_target_exists(_get_kref());
		}
	}
}
