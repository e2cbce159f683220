/*
 * Exposes track, compositing and stream queries on a native mj2_video_source, whose pointer is
 * cast from the base compressed-video-source handle. It also fills in defaults for opening
 * streams. Each query forwards to a native entry point with the field index passed through
 * unchanged.
 */
namespace kdu_mni {
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Cmj2_video_source : Ckdu_compressed_video_source {
		protected internal unsafe mj2_video_source *_get_kref() {
			return (mj2_video_source *)_kref;
		}
		protected internal unsafe Cmj2_video_source(mj2_video_source *_existing_kref) : base((kdu_compressed_video_source *)_existing_kref) {
		}
		public unsafe long get_track_idx()  {
			return eskglobaldec.mj2_video_source_get_track_idx(_get_kref());
		}
		public unsafe Int16 get_compositing_order()  {
			return eskglobaldec.mj2_video_source_get_compositing_order(_get_kref());
		}
		public unsafe Int16 get_graphics_mode()  {
			return eskglobaldec.mj2_video_source_get_graphics_mode(_get_kref());
		}
		public unsafe Int32 get_stream_idx(Int32 field_idx)  {
			return eskglobaldec.mj2_video_source_get_stream_idx(_get_kref(),field_idx);
		}
		/// <summary>
		/// Passes a null thread environment to the three-argument open_stream.
		/// </summary>
		public Int32 open_stream(Int32 field_idx,Cjp2_input_box input_box)  {
			Ckdu_thread_env env = null;
			return open_stream(field_idx,input_box,env);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool can_open_stream(Int32 field_idx)  {
			return eskglobaldec.mj2_video_source_can_open_stream(_get_kref(),field_idx,
				true);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool can_open_stream(Int32 field_idx,[MarshalAs(UnmanagedType.U1)] bool need_main_header)  {
			return eskglobaldec.mj2_video_source_can_open_stream(_get_kref(),field_idx,
				need_main_header);
		}
	}
}
