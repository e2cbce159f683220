// Stand-in members of the kdu_mni wrappers that call parts of Kakadu this build does not have (JPIP, compositing,
// video, metadata). Generated once from the call sites; each throws NotSupportedException.

namespace kdu_mni { public unsafe partial class Cjp2_source
{
	public unsafe bool open(kdu_mni.Cjp2_family_src a0, kdu_mni.Cjp2_locator a1) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_roi_image
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Cjp2_family_src
{
	protected virtual void Do_dispose(bool in_dispose) { }
	public unsafe void open(string a0, bool a1) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_client_notifier
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_thread_entity
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_window
{
	public unsafe kdu_mni.Ckdu_coords __property_get_resolution() { throw new global::System.NotSupportedException("Kakadu __property_get_resolution is not available in this build."); }
	public unsafe kdu_mni.Ckdu_dims __property_get_region() { throw new global::System.NotSupportedException("Kakadu __property_get_region is not available in this build."); }
	public unsafe void __property_set_region(kdu_mni.Ckdu_dims a0) { throw new global::System.NotSupportedException("Kakadu __property_set_region is not available in this build."); }
	public unsafe void __property_set_resolution(kdu_mni.Ckdu_coords a0) { throw new global::System.NotSupportedException("Kakadu __property_set_resolution is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_region_decompressor
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Cjpx_source
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_params
{
	public unsafe void finalize(bool a0) { throw new global::System.NotSupportedException("Kakadu finalize is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_message
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_output
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_region_compositor
{
	protected virtual void Do_dispose(bool in_dispose) { }
	public unsafe bool process(int a0, kdu_mni.Ckdu_dims a1, int a2) { throw new global::System.NotSupportedException("Kakadu process is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_roi_node
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Cjp2_family_tgt
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_compositor_buf
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_client_translator
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_worker
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Cjp2_input_box
{
	public unsafe bool open(kdu_mni.Cjp2_family_src a0, kdu_mni.Cjp2_locator a1) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
	public unsafe bool set_codestream_scope(long a0, bool a1) { throw new global::System.NotSupportedException("Kakadu set_codestream_scope is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Cjp2_output_box
{
	public unsafe void open_next(long a0, bool a1) { throw new global::System.NotSupportedException("Kakadu open_next is not available in this build."); }
	public unsafe void open(kdu_mni.Cjp2_family_tgt a0, long a1, bool a2) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
	public unsafe void open(kdu_mni.Cjp2_output_box a0, long a1, bool a2) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_cache
{
	public unsafe int get_databin_length(int a0, long a1, long a2, bool[] a3) { throw new global::System.NotSupportedException("Kakadu get_databin_length is not available in this build."); }
	public unsafe long get_next_lru_databin(int a0, long a1, long a2, bool a3) { throw new global::System.NotSupportedException("Kakadu get_next_lru_databin is not available in this build."); }
	public unsafe long get_next_mru_databin(int a0, long a1, long a2, bool a3) { throw new global::System.NotSupportedException("Kakadu get_next_mru_databin is not available in this build."); }
	public unsafe void add_to_databin(int a0, long a1, long a2, byte[] a3, int a4, int a5, bool a6, bool a7, bool a8) { throw new global::System.NotSupportedException("Kakadu add_to_databin is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_servex
{
	public unsafe bool get_codestream_rd_info(int a0, ref int a1, ref int a2, int[] a3, long[] a4) { throw new global::System.NotSupportedException("Kakadu get_codestream_rd_info is not available in this build."); }
	public unsafe bool get_codestream_siz_info(int a0, kdu_mni.Ckdu_dims a1, kdu_mni.Ckdu_dims a2, kdu_mni.Ckdu_dims a3, ref int a4, ref int a5, ref int a6, ref int a7, kdu_mni.Ckdu_coords a8, kdu_mni.Ckdu_coords a9) { throw new global::System.NotSupportedException("Kakadu get_codestream_siz_info is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_serve_target
{
	protected virtual void Do_dispose(bool in_dispose) { }
	public unsafe bool get_codestream_rd_info(int a0, ref int a1, ref int a2, int[] a3, long[] a4) { throw new global::System.NotSupportedException("Kakadu get_codestream_rd_info is not available in this build."); }
	public unsafe bool get_codestream_siz_info(int a0, kdu_mni.Ckdu_dims a1, kdu_mni.Ckdu_dims a2, kdu_mni.Ckdu_dims a3, ref int a4, ref int a5, ref int a6, ref int a7, kdu_mni.Ckdu_coords a8, kdu_mni.Ckdu_coords a9) { throw new global::System.NotSupportedException("Kakadu get_codestream_siz_info is not available in this build."); }
	public unsafe int find_roi(int a0, string a1) { throw new global::System.NotSupportedException("Kakadu find_roi is not available in this build."); }
	public unsafe nint get_codestream_ranges(ref int a0, int a1) { throw new global::System.NotSupportedException("Kakadu get_codestream_ranges is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Cmj2_video_source
{
	public unsafe int open_stream(int a0, kdu_mni.Cjp2_input_box a1, kdu_mni.Ckdu_thread_env a2) { throw new global::System.NotSupportedException("Kakadu open_stream is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_client
{
	public unsafe bool check_compatible_connection(string a0, string a1, int a2, string a3) { throw new global::System.NotSupportedException("Kakadu check_compatible_connection is not available in this build."); }
	public unsafe bool get_window_in_progress(kdu_mni.Ckdu_window a0, int a1, int[] a2) { throw new global::System.NotSupportedException("Kakadu get_window_in_progress is not available in this build."); }
	public unsafe bool is_alive(int a0) { throw new global::System.NotSupportedException("Kakadu is_alive is not available in this build."); }
	public unsafe bool is_idle(int a0) { throw new global::System.NotSupportedException("Kakadu is_idle is not available in this build."); }
	public unsafe bool post_window(kdu_mni.Ckdu_window a0, int a1, bool a2, kdu_mni.Ckdu_window_prefs a3) { throw new global::System.NotSupportedException("Kakadu post_window is not available in this build."); }
	public unsafe int connect(string a0, string a1, string a2, string a3, string a4, int a5, string a6) { throw new global::System.NotSupportedException("Kakadu connect is not available in this build."); }
	public unsafe long get_received_bytes(int a0, double[] a1, double[] a2) { throw new global::System.NotSupportedException("Kakadu get_received_bytes is not available in this build."); }
	public unsafe string get_status(int a0) { throw new global::System.NotSupportedException("Kakadu get_status is not available in this build."); }
	public unsafe void disconnect(bool a0, int a1, int a2, bool a3) { throw new global::System.NotSupportedException("Kakadu disconnect is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Cjp2_target
{
	public unsafe void open(kdu_mni.Cjp2_family_tgt a0, long a1, bool a2) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
	public unsafe void open(kdu_mni.Cjp2_output_box a0, long a1, bool a2) { throw new global::System.NotSupportedException("Kakadu open is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Cjpx_target
{
	protected virtual void Do_dispose(bool in_dispose) { }
}
}

namespace kdu_mni { public unsafe partial class Ckdu_block
{
	public unsafe kdu_mni.Ckdu_coords __property_get_size() { throw new global::System.NotSupportedException("Kakadu __property_get_size is not available in this build."); }
	public unsafe kdu_mni.Ckdu_dims __property_get_region() { throw new global::System.NotSupportedException("Kakadu __property_get_region is not available in this build."); }
	public unsafe void __property_set_region(kdu_mni.Ckdu_dims a0) { throw new global::System.NotSupportedException("Kakadu __property_set_region is not available in this build."); }
	public unsafe void __property_set_size(kdu_mni.Ckdu_coords a0) { throw new global::System.NotSupportedException("Kakadu __property_set_size is not available in this build."); }
}
}

namespace kdu_mni { public unsafe partial class Cjp2_locator
{
	public Cjp2_locator() : this(null) { }
}
}
