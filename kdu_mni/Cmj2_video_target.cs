namespace kdu_mni {
	using System;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public class Cmj2_video_target : Ckdu_compressed_video_target {
		/// <summary>
		/// Reinterprets the inherited handle as an mj2_video_target.
		/// </summary>
		protected internal unsafe mj2_video_target *_get_kref() {
			var _k_result = (mj2_video_target *)_kref;
			return _k_result;
		}
		protected internal unsafe Cmj2_video_target(mj2_video_target *_existing_kref) : base((kdu_compressed_video_target *)_existing_kref) {
		}
		public unsafe long get_track_idx()  {
			long _k_result;
			var _k_mret = eskglobaldec.mj2_video_target_get_track_idx(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		public unsafe void set_compositing_order(Int16 layer_idx)  {
			Int16 ltmpint0;
			ltmpint0 = layer_idx;
			eskglobaldec.mj2_video_target_set_compositing_order(_get_kref(),ltmpint0);
		}
		/// <summary>
		/// Operands not given are sent as 0; for example set_graphics_mode(m, r) sends (m, r, 0,
		/// 0).
		/// </summary>
		public unsafe void set_graphics_mode(Int16 graphics_mode)  {
			Int16 ltmpint1;
			ltmpint1 = graphics_mode;
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),ltmpint1,0,0,
				0);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode,Int16 op_red)  {
			Int16 ltmpint2;
			Int16 ltmpint3;
			ltmpint2 = graphics_mode;
			ltmpint3 = op_red;
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),ltmpint2,
				ltmpint3,0,0);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode,Int16 op_red,Int16 op_green)  {
			Int16 ltmpint4;
			Int16 ltmpint5;
			Int16 ltmpint6;
			ltmpint4 = graphics_mode;
			ltmpint5 = op_red;
			ltmpint6 = op_green;
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),ltmpint4,
				ltmpint5,ltmpint6,0);
		}
		public unsafe void set_graphics_mode(Int16 graphics_mode,Int16 op_red,Int16 op_green,Int16 op_blue)  {
			Int16 ltmpint7;
			Int16 ltmpint8;
			Int16 ltmpint9;
			Int16 ltmpint10;
			ltmpint7 = graphics_mode;
			ltmpint8 = op_red;
			ltmpint9 = op_green;
			ltmpint10 = op_blue;
			eskglobaldec.mj2_video_target_set_graphics_mode(_get_kref(),ltmpint7,
				ltmpint8,ltmpint9,ltmpint10);
		}
		/// <summary>
		/// The cast to uint drops the high bits without a check; 4294967296 becomes 0.
		/// </summary>
		public unsafe void set_timescale(long ticks_per_second)  {
			uint ltmpuint11;
			ltmpuint11 = (uint)ticks_per_second;
			eskglobaldec.mj2_video_target_set_timescale(_get_kref(),ltmpuint11);
		}
		/// <summary>
		/// order is cast to kdu_field_order without a range check, so any int reaches the native
		/// side.
		/// </summary>
		public unsafe void set_field_order(Int32 order)  {
			kdu_field_order ltmpenu12;
			ltmpenu12 = (kdu_field_order)order;
			eskglobaldec.mj2_video_target_set_field_order(_get_kref(),ltmpenu12);
		}
		/// <summary>
		/// Truncated to uint like set_timescale, so values of 2^32 and above wrap.
		/// </summary>
		public unsafe void set_max_frames_per_chunk(long max_frames)  {
			uint ltmpuint13;
			ltmpuint13 = (uint)max_frames;
			eskglobaldec.mj2_video_target_set_max_frames_per_chunk(_get_kref(),ltmpuint13);
		}
		/// <summary>
		/// Unlike the two setters above, the full 64-bit tick count is passed through.
		/// </summary>
		public unsafe void set_frame_period(long num_ticks)  {
			long ltmpint14;
			ltmpint14 = num_ticks;
			eskglobaldec.mj2_video_target_set_frame_period(_get_kref(),ltmpint14);
		}
	}
}
