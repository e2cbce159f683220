/*
 * Configures track properties of a native mj2_video_target. Every setter forwards to a native
 * entry point, and some first narrow or cast their arguments on the way.
 */
namespace kdu_mni {
	using System;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public class Cmj2_video_target : Ckdu_compressed_video_target {
		protected internal unsafe mj2_video_target *_get_kref() {
			return (mj2_video_target *)_kref;
		}
		protected internal unsafe Cmj2_video_target(mj2_video_target *_existing_kref) : base((kdu_compressed_video_target *)_existing_kref) {
		}
		public unsafe long get_track_idx()  {
			return eskglobaldec.mj2_video_target_get_track_idx(_get_kref());
		}
		public unsafe void set_compositing_order(Int16 layer_idx)  {
			eskglobaldec.mj2_video_target_set_compositing_order(_get_kref(),layer_idx);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode)  {
			// Colour operands that are left out go to native code as 0; for example,
			// set_graphics_mode(m, 5) sends 5, 0, 0.
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),graphics_mode,0,0,
				0);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode,Int16 op_red)  {
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),graphics_mode,
				op_red,0,0);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode,Int16 op_red,Int16 op_green)  {
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),graphics_mode,
				op_red,op_green,0);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode,Int16 op_red,Int16 op_green,Int16 op_blue)  {
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),graphics_mode,
				op_red,op_green,op_blue);
		}
		public unsafe void set_timescale(long ticks_per_second)  {
			// The long is cast to uint, which in an unchecked context keeps only the low 32 bits:
			// 4294967297 arrives as 1, and -1 arrives as 4294967295.
			eskglobaldec.mj2_video_target_set_timescale(_get_kref(),(uint)ticks_per_second);
		}
		public unsafe void set_field_order(Int32 order)  {
			// The int is cast to the enum with no range check, so any value, in range or not, is
			// passed on to native code.
			eskglobaldec.mj2_video_target_set_field_order(_get_kref(),(kdu_field_order)order);
		}
		public unsafe void set_max_frames_per_chunk(long max_frames)  {
			// The same uint narrowing as in set_timescale applies to max_frames.
			eskglobaldec.mj2_video_target_set_max_frames_per_chunk(_get_kref(),(uint)max_frames);
		}
		public unsafe void set_frame_period(long num_ticks)  {
			eskglobaldec.mj2_video_target_set_frame_period(_get_kref(),num_ticks);
		}
	}
}
