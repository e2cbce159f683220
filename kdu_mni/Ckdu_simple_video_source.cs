/*
 * Wraps a native kdu_simple_video_source pointer kept by the base compressed-video-source wrapper,
 * and adds an existence check answered by native code.
 */
namespace kdu_mni {
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public class Ckdu_simple_video_source : Ckdu_compressed_video_source {
		protected internal unsafe kdu_simple_video_source *_get_kref() {
			return (kdu_simple_video_source *)_kref;
		}
		protected internal unsafe Ckdu_simple_video_source(kdu_simple_video_source *_existing_kref) : base((kdu_compressed_video_source *)_existing_kref) {
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool exists()  {
			return eskglobaldec.kdu_simple_video_source_exists(_get_kref());
		}
	}
}
