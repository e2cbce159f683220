/*
 * Wraps a native region compositor in a managed class. Each public method reads the stored native
 * pointer through _get_kref and passes its arguments to a matching Module1 import; wrapper
 * arguments such as Ckdu_dims are turned into their own native pointers first. Some methods supply
 * fixed or null values for extra native arguments, and get_composition_buffer wraps a returned
 * native buffer pointer in a new Ckdu_compositor_buf. The virtual custom_paint_overlay,
 * allocate_buffer and delete_buffer do nothing here, so a subclass can override them. Disposal
 * follows the standard .NET pattern: both explicit Dispose and the finalizer end in Do_dispose,
 * with a flag telling which path is running.
 */
using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe partial class Ckdu_region_compositor
	  : IDisposable
	{
	  /// <summary>
	  /// Native object that every forwarding method works on, read through _get_kref, so it must be
	  /// valid before any of those methods is used.
	  /// </summary>
	  protected kdu_region_compositor *_kref;
	  /// <summary>
	  /// The constructor that adopts an existing native pointer sets this to true.
	  /// </summary>
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*             Ckdu_region_compositor.Dispose_native             */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    // Reached only from Dispose(true), which means only from the public Dispose method.
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*             Ckdu_region_compositor._get_kref                  */
	  ///*****************************************************************/
	  protected internal kdu_region_compositor *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*              Ckdu_region_compositor (construction)            */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_region_compositor(kdu_region_compositor *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*             Ckdu_region_compositor.Finalize_native            */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    // Reached only from the finalizer, by way of Dispose(false).
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************   Ckdu_region_compositor.set_error_level  ***************
	  public void
	  set_error_level(int error_level) {
	    // The level goes to the native side unchanged, with no range check in managed code.
	    Module1.dll_import__ckdu_region_compositor_set_error_level_1(_get_kref(),
	          error_level);
	  }

	  ///******** Ckdu_region_compositor.set_process_aggregation_threshold *******
	  public void
	  set_process_aggregation_threshold(float threshold) {
	    Module1.dll_import__ckdu_region_compositor_set_process_aggregation_threshold_1(
	        _get_kref(), threshold);
	  }

	  ///******** Ckdu_region_compositor.surface_initialization_mode **********
	  public void
	  set_surface_initialization_mode([MarshalAs(UnmanagedType.U1)] bool pre_initialize) {
	    Module1.dll_import__ckdu_region_compositor_set_surface_initialization_mode_1(
	        _get_kref(), pre_initialize);
	  }

	  ///***************    Ckdu_region_compositor.cull_inactive_ilayers    ***************
	  public void
	  cull_inactive_ilayers(int max_inactive) {
	    Module1.dll_import__ckdu_region_compositor_cull_inactive_ilayers_1(
	    _get_kref(),max_inactive);
	  }

	  ///***************    Ckdu_region_compositor.waiting_for_stream_headers    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  waiting_for_stream_headers() {
	    return Module1.dll_import__ckdu_region_compositor_waiting_for_stream_headers_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.set_scale    ***************
	  public void
	  set_scale([MarshalAs(UnmanagedType.U1)] bool transpose, [MarshalAs(UnmanagedType.U1)] bool vflip,
	        [MarshalAs(UnmanagedType.U1)] bool hflip, float scale) {
	    // The orientation flags and the scale reach the native call in parameter order: transpose,
	    // vflip, hflip, then scale.
	    Module1.dll_import__ckdu_region_compositor_set_scale_1(_get_kref(),
	          transpose, vflip, hflip,
	          scale);
	  }

	  ///***************    Ckdu_region_compositor.check_invalid_scale_code    ***************
	  public int
	  check_invalid_scale_code() {
	    return Module1.dll_import__ckdu_region_compositor_check_invalid_scale_code_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.get_total_composition_dims    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_total_composition_dims(Ckdu_dims dims) {
	    // dims is dereferenced to get its native pointer, so a null dims throws
	    // NullReferenceException before the native call is made.
	    return Module1.dll_import__ckdu_region_compositor_get_total_composition_dims_1(
	    _get_kref(),dims._get_kref());
	  }

	  ///***************    Ckdu_region_compositor.get_composition_buffer    ***************
	  public Ckdu_compositor_buf
	  get_composition_buffer(Ckdu_dims region) {
	    Ckdu_compositor_buf _local_ret;
	    kdu_compositor_buf *_local_kdu_ret;
	    // The native call returns a raw buffer pointer for the region; as with dims above, a null
	    // region throws before the call.
	    _local_kdu_ret =
	    Module1.dll_import__ckdu_region_compositor_get_composition_buffer_1(
	    _get_kref(),region._get_kref());
	    // A null native result becomes a null wrapper, so callers must check for null. Otherwise a
	    // new Ckdu_compositor_buf is built around the pointer, so two calls give two distinct
	    // wrapper objects even when they return the same native buffer.
	    if(_local_kdu_ret == null)
	      _local_ret = null;
	    else
	      _local_ret = new Ckdu_compositor_buf(_local_kdu_ret);
	    return _local_ret;
	  }

	  ///***************    Ckdu_region_compositor.push_composition_buffer    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  push_composition_buffer(long stamp, int id) {
	    // stamp and id are passed on unchanged, next to the native pointer.
	    return Module1.dll_import__ckdu_region_compositor_push_composition_buffer_1(
	    _get_kref(),stamp, id);
	  }

	  ///***************    Ckdu_region_compositor.pop_composition_buffer    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  pop_composition_buffer() {
	    return Module1.dll_import__ckdu_region_compositor_pop_composition_buffer_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.inspect_composition_queue    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  inspect_composition_queue(int elt) {
	    // The two trailing native arguments are always null, so the caller gets back only the
	    // boolean result for queue element elt.
	    return Module1.dll_import__ckdu_region_compositor_inspect_composition_queue_1(
	    _get_kref(),elt, null, null);
	  }

	  ///***************    Ckdu_region_compositor.flush_composition_queue    ***************
	  public void
	  flush_composition_queue() {
	    Module1.dll_import__ckdu_region_compositor_flush_composition_queue_1(_get_kref());
	  }

	  ///***************    Ckdu_region_compositor.set_max_quality_layers    ***************
	  public void
	  set_max_quality_layers(int quality_layers) {
	    Module1.dll_import__ckdu_region_compositor_set_max_quality_layers_1(
	    _get_kref(),quality_layers);
	  }

	  ///***************    Ckdu_region_compositor.get_max_available_quality_layers    ***************
	  public int
	  get_max_available_quality_layers() {
	    return Module1.dll_import__ckdu_region_compositor_get_max_available_quality_layers_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.process    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  process(int suggested_increment, Ckdu_dims new_region) {
	    // Convenience overload: it sets max centroid passes to 0 and delegates to the
	    // three-argument process overload, so the two calls differ only in that value.
	    int _euf1_max_centroid_passes = 0;
	    return process(suggested_increment, new_region,_euf1_max_centroid_passes);
	  }

	  ///***************    Ckdu_region_compositor.is_processing_complete    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  is_processing_complete() {
	    return Module1.dll_import__ckdu_region_compositor_is_processing_complete_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.is_codestream_processing_complete    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  is_codestream_processing_complete() {
	    return Module1.dll_import__ckdu_region_compositor_is_codestream_processing_complete_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.refresh    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  refresh() {
	    // The second native argument is always null; only the boolean result reaches the caller.
	    return Module1.dll_import__ckdu_region_compositor_refresh_1(_get_kref(),
	    null);
	  }

	  ///***************    Ckdu_region_compositor.halt_processing    ***************
	  public void
	  halt_processing() {
	    Module1.dll_import__ckdu_region_compositor_halt_processing_1(_get_kref());
	  }

	  ///***************    Ckdu_region_compositor.get_num_ilayers    ***************
	  public int
	  get_num_ilayers() {
	    return Module1.dll_import__ckdu_region_compositor_get_num_ilayers_1(
	    _get_kref());
	  }

	  ///***************    Ckdu_region_compositor.update_overlays    ***************
	  public void
	  update_overlays([MarshalAs(UnmanagedType.U1)] bool start_from_scratch) {
	    Module1.dll_import__ckdu_region_compositor_update_overlays_1(_get_kref(),
	          start_from_scratch);
	  }

	  ///***************   Ckdu_region_compositor.custom_paint_overlay  ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public virtual bool
	  custom_paint_overlay(Ckdu_compositor_buf buffer, Ckdu_dims buffer_region,
	                       Ckdu_dims bounding_region, Cjpx_metanode node,
	                       Ckdu_overlay_params painting_params,
	                       Ckdu_coords image_offset, Ckdu_coords subsampling,
	                       [MarshalAs(UnmanagedType.U1)] bool transpose,
	                       [MarshalAs(UnmanagedType.U1)] bool vflip,
	                       [MarshalAs(UnmanagedType.U1)] bool hflip,
	                       Ckdu_coords expansion_numerator,
	                       Ckdu_coords expansion_denominator,
	                       Ckdu_coords compositing_offset) {
	    // The default returns false and never touches its arguments; a subclass that overrides it
	    // supplies the actual painting.
	    return false;
	  }

	  ///***************   Ckdu_region_compositor.allocate_buffer  ***************
	  public virtual Ckdu_compositor_buf
	  allocate_buffer(Ckdu_coords min_size, Ckdu_coords actual_size,
	                  [MarshalAs(UnmanagedType.U1)] bool read_access_required) {
	    // The default returns null and allocates nothing; a subclass that overrides it supplies
	    // the buffer.
	    return null;
	  }

	  ///***************   Ckdu_region_compositor.delete_buffer  ***************
	  public virtual void
	  delete_buffer(Ckdu_compositor_buf buf) {}

	  ///*****************************************************************/
	  ///*                Ckdu_region_compositor.Dispose                 */
	  ///*****************************************************************/
	  protected virtual void
	  Dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { if(in_dispose) { /* Do normal dispose sequence. */
	        // Explicit disposal path, which runs Dispose_native and then Do_dispose(true).
	        Dispose_native();
	    } else { /* This block applies if we are the dispose proceedure called by
	                the garbage collector. */
	        Finalize_native();
	    }
	  }

	  /// <summary>
	  /// Runs only if Dispose was never called, because Dispose suppresses finalization; the path
	  /// is Dispose(false), then Finalize_native, then Do_dispose(false).
	  /// </summary>
	  ~Ckdu_region_compositor()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    // If Dispose(true) throws, SuppressFinalize is never reached and the finalizer will still
	    // run later.
	    Dispose(true);
	    // Stops the finalizer from running a second disposal after the explicit one has finished.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_region_compositor */
}
