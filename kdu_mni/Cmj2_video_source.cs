namespace kdu_mni {
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Cmj2_video_source : Ckdu_compressed_video_source {
		/// <summary>
		/// Reinterprets the inherited handle as an mj2_video_source.
		/// </summary>
		protected internal unsafe mj2_video_source *_get_kref() {
			var _k_result = (mj2_video_source *)_kref;
			return _k_result;
		}
		protected internal unsafe Cmj2_video_source(mj2_video_source *_existing_kref) : base((kdu_compressed_video_source *)_existing_kref) {
		}
		/// <summary>
		/// Returned as long so that the full unsigned range of the index fits.
		/// </summary>
		public unsafe long get_track_idx()  {
			long _k_result;
			var _k_mret = eskglobaldec.mj2_video_source_get_track_idx(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		public unsafe Int16 get_compositing_order()  {
			Int16 _k_result;
			var _k_mret = eskglobaldec.mj2_video_source_get_compositing_order(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		public unsafe Int16 get_graphics_mode()  {
			Int16 _k_result;
			var _k_mret = eskglobaldec.mj2_video_source_get_graphics_mode(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		public unsafe Int32 get_stream_idx(Int32 field_idx)  {
			Int32 _k_result;
			Int32 ltmpint0;
			ltmpint0 = field_idx;
			var _k_mret = eskglobaldec.mj2_video_source_get_stream_idx(_get_kref(),ltmpint0);
			_k_result = _k_mret;
			return _k_result;
		}
		/// <summary>
		/// Opens with a null thread environment, so no Ckdu_thread_env is handed to the call.
		/// </summary>
		public Int32 open_stream(Int32 field_idx,Cjp2_input_box input_box)  {
			Ckdu_thread_env env = null;
			Int32 _k_result;
			env = null;
			_k_result = open_stream(field_idx,input_box,env);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool can_open_stream(Int32 field_idx)  {
			bool _k_result;
			Int32 ltmpint1;
			bool ltmpbool2;
			ltmpint1 = field_idx;
			ltmpbool2 = true;
			var _k_mret = eskglobaldec.mj2_video_source_can_open_stream(_get_kref(),ltmpint1,
				ltmpbool2);
			_k_result = _k_mret;
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool can_open_stream(Int32 field_idx,[MarshalAs(UnmanagedType.U1)] bool need_main_header)  {
			bool _k_result;
			Int32 ltmpint3;
			bool ltmpbool4;
			ltmpint3 = field_idx;
			ltmpbool4 = need_main_header;
			var _k_mret = eskglobaldec.mj2_video_source_can_open_stream(_get_kref(),ltmpint3,
				ltmpbool4);
			_k_result = _k_mret;
			return _k_result;
		}
	}
}
