/*
 * Wraps a native serve target and adds convenience overloads that fill optional trailing arguments
 * with fixed values before calling a fuller overload of the same method. get_codestream_ranges
 * passes a stream id of -1; the get_codestream_siz_info and get_codestream_rd_info overloads pass
 * null for any output objects or arrays the caller leaves out; and find_roi passes a null names
 * string. Ref counters are passed straight through, so whatever the fuller overload writes ends up
 * in the caller's variables. Disposal follows the .NET dispose pattern, with both Dispose and the
 * finalizer ending in Do_dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe partial class Ckdu_serve_target
	  : IDisposable
	{
	  /// <summary>
	  /// Native object pointer, returned to callers by _get_kref.
	  /// </summary>
	  protected kdu_serve_target *_kref;
	  /// <summary>
	  /// The constructor that adopts an existing native pointer sets this to true.
	  /// </summary>
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*               Ckdu_serve_target.Dispose_native                */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    // Reached only from Dispose(true), which means only from the public Dispose method.
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*               Ckdu_serve_target._get_kref                     */
	  ///*****************************************************************/
	  protected internal kdu_serve_target *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                Ckdu_serve_target (construction)               */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_serve_target(kdu_serve_target *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*               Ckdu_serve_target.Finalize_native               */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    // Reached only from the finalizer, by way of Dispose(false).
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************    Ckdu_serve_target.get_codestream_ranges    ***************
	  public nint
	  get_codestream_ranges(ref int num_ranges) {
	    // Passes -1 as the stream id to the two-argument overload; num_ranges goes by ref, so the
	    // value set there reaches the caller, and the nint result is returned unchanged.
	    int _local_stream_id = -1;
	    return get_codestream_ranges(ref num_ranges, _local_stream_id);
	  }

	  ///***************    Ckdu_serve_target.get_codestream_siz_info    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_codestream_siz_info(int codestream_id, Ckdu_dims image_dims,
	        Ckdu_dims tile_partition, Ckdu_dims tile_indices,
	        ref int num_components, ref int num_output_components,
	        ref int max_discard_levels, ref int max_quality_layers) {
	    // Both optional coords outputs are null here, so only the dims objects and the four ref
	    // counts can carry results back.
	    Ckdu_coords _euf1_component_subs = null;
	    Ckdu_coords _euf2_coords = null;
	    return get_codestream_siz_info(codestream_id, image_dims, tile_partition,
	               tile_indices,
	               ref num_components, ref num_output_components,
	               ref max_discard_levels, ref max_quality_layers,
	               _euf1_component_subs, _euf2_coords);
	  }

	  ///***************    Ckdu_serve_target.get_codestream_siz_info    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_codestream_siz_info(int codestream_id, Ckdu_dims image_dims,
	        Ckdu_dims tile_partition, Ckdu_dims tile_indices,
	        ref int num_components, ref int num_output_components,
	        ref int max_discard_levels, ref int max_quality_layers,
	        Ckdu_coords component_subs) {
	    // Only the last coords output is left null; component_subs comes from the caller.
	    Ckdu_coords _euf1_coords = null;
	    return get_codestream_siz_info(codestream_id, image_dims, tile_partition,
	               tile_indices,
	               ref num_components, ref num_output_components,
	               ref max_discard_levels, ref max_quality_layers,
	               component_subs, _euf1_coords);
	  }

	  ///***************    Ckdu_serve_target.get_codestream_rd_info    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_codestream_rd_info(int codestream_id, ref int num_layer_slopes,
	        ref int num_layer_lengths) {
	    // No arrays are supplied: the null slopes array goes in fourth position and the null byte
	    // lengths go last, so only the two ref counts can carry results back.
	    long[] _euf1_layer_byte_lengths = null;
	    int[] _euf2_layer_log_slopes = null;
	    return get_codestream_rd_info(codestream_id, ref num_layer_slopes,
	               ref num_layer_lengths, _euf2_layer_log_slopes,
	               _euf1_layer_byte_lengths);
	  }

	  ///***************    Ckdu_serve_target.get_codestream_rd_info    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_codestream_rd_info(int codestream_id, ref int num_layer_slopes,
	        ref int num_layer_lengths, int[] layer_log_slopes) {
	    // The caller's slopes array is passed on in fourth position; the byte lengths array stays
	    // null.
	    long[] _euf1_layer_byte_lengths = null;
	    return get_codestream_rd_info(codestream_id, ref num_layer_slopes,
	               ref num_layer_lengths, layer_log_slopes,
	               _euf1_layer_byte_lengths);
	  }

	  ///***************    Ckdu_serve_target.find_roi    ***************
	  public int
	  find_roi(int stream_id) {
	    // Passes a null producer-names string to the two-argument overload.
	    string _euf1_producer_names = null;
	    return find_roi(stream_id,_euf1_producer_names);
	  }

	  ///*****************************************************************/
	  ///*                          Ckdu_serve_target.Dispose            */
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
	  /// Runs only if Dispose was never called; the path is Dispose(false), then Finalize_native,
	  /// then Do_dispose(false).
	  /// </summary>
	  ~Ckdu_serve_target()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    // If this throws, SuppressFinalize is skipped and the finalizer still runs later.
	    Dispose(true);
	    // Stops the finalizer from running a second disposal after the explicit one has finished.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_serve_target */
}
