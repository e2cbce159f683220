/*
 * Adds hand-written members to partial wrapper classes, each forwarding to a native entry point in
 * Module1. Encoding builds size parameters, sets and finalizes them, creates a code-stream over a
 * compressed target, then starts a stripe compressor on it and pushes stripes. Decoding creates a
 * code-stream over a compressed source, starts a stripe decompressor and pulls stripes. The
 * non-native source and target register the managed wrapper with their native object, so bytes
 * move in and out through managed arrays.
 */
using System;

namespace kdu_mni {

/// <summary>
/// The members of the wrappers that the JPEG 2000 codec reaches and that this copy of kdu_mni lacks:
/// code-stream creation from parameters, stripe compression and decompression, and the non-native
/// compressed source and target that exchange bytes with managed code.
/// </summary>
public partial class Ckdu_global_funcs {
  public static void kdu_customize_warnings(Ckdu_message handler) { Module1.KduCustomizeWarnings(handler); }
  public static void kdu_customize_errors(Ckdu_message handler) { Module1.KduCustomizeErrors(handler); }
}

public partial class Ckdu_message {
  /// <summary>
  /// A managed handler has no native object behind it: the reference starts null and it is not
  /// marked natively owned, unlike wrappers built around an existing pointer.
  /// </summary>
  public unsafe Ckdu_message() { _kref = null; _natively_owned = false; }
}

public unsafe partial class Csiz_params {
  /// <summary>
  /// The wrapper owns the native parameters it has just created; the ownership flag is cleared
  /// after the base constructor runs, so this assignment is the one that holds.
  /// </summary>
  public Csiz_params() : base((kdu_params*) Module1.SizParamsCreate()) { _natively_owned = false; }
  public void set(string name, int record_idx, int comp_idx, int value) { Module1.KduParamsSet(_kref, name, record_idx, comp_idx, value); }
  /// <summary>
  /// Uses the same native setter as the integer overload, with true sent as 1 and false as 0.
  /// </summary>
  public void set(string name, int record_idx, int comp_idx, bool value) { Module1.KduParamsSet(_kref, name, record_idx, comp_idx, value ? 1 : 0); }
  public void finalize() { Module1.KduParamsFinalize(_kref); }
}

public unsafe partial class Ckdu_codestream {
  public Ckdu_codestream() { }
  /// <summary>
  /// The code-stream is held as a raw handle in _kval; every other member casts it back to a native
  /// pointer, and exists reports whether it is non-zero.
  /// </summary>
  public void create(Csiz_params siz, Ckdu_compressed_target target) { _kval = (IntPtr) Module1.KduCodestreamCreateOutput(siz._get_kref(), target._get_kref()); }
  public void create(Ckdu_compressed_source source) { _kval = (IntPtr) Module1.KduCodestreamCreateInput(source._get_kref()); }
  public bool exists() { return _kval != IntPtr.Zero; }
  /// <summary>
  /// Zeroing the handle after destruction makes exists report false from then on.
  /// </summary>
  public void destroy() { Module1.KduCodestreamDestroy((kdu_codestream*) _kval); _kval = IntPtr.Zero; }
  public int get_num_components() { return Module1.KduCodestreamGetNumComponents((kdu_codestream*) _kval); }
  public int get_bit_depth(int comp_idx) { return Module1.KduCodestreamGetBitDepth((kdu_codestream*) _kval, comp_idx); }
  public bool get_signed(int comp_idx) { return Module1.KduCodestreamGetSigned((kdu_codestream*) _kval, comp_idx); }
}

public unsafe partial class Ckdu_stripe_compressor {
  public Ckdu_stripe_compressor() { _kref = Module1.KduStripeCompressorCreate(); _natively_owned = false; }
  /// <summary>
  /// The compressor works on the code-stream's raw handle; the layer count and sizes go to the
  /// native side unchanged.
  /// </summary>
  public void start(Ckdu_codestream codestream, int num_layer_specs, long[] layer_sizes) { Module1.KduStripeCompressorStart(_kref, (kdu_codestream*) codestream._kval, num_layer_specs, layer_sizes); }
  /// <summary>
  /// The byte overload passes null for the short buffer, precisions and signedness, while the short
  /// overload passes null for the byte buffer, so exactly one sample buffer reaches the native
  /// call.
  /// </summary>
  public bool push_stripe(byte[] buffer, int[] stripe_heights) { return Module1.KduStripeCompressorPush(_kref, buffer, null, stripe_heights, null, null); }
  public bool push_stripe(short[] buffer, int[] stripe_heights, int[] precisions, bool[] is_signed) { return Module1.KduStripeCompressorPush(_kref, null, buffer, stripe_heights, precisions, is_signed); }
}

public unsafe partial class Ckdu_stripe_decompressor {
  public Ckdu_stripe_decompressor() { _kref = Module1.KduStripeDecompressorCreate(); _natively_owned = false; }
  public void start(Ckdu_codestream codestream) { Module1.KduStripeDecompressorStart(_kref, (kdu_codestream*) codestream._kval); }
  /// <summary>
  /// The null arguments follow the same split as the compressor's push_stripe overloads, with the
  /// native result returned unchanged.
  /// </summary>
  public bool pull_stripe(byte[] buffer, int[] stripe_heights) { return Module1.KduStripeDecompressorPull(_kref, buffer, null, stripe_heights, null, null); }
  public bool pull_stripe(short[] buffer, int[] stripe_heights, int[] precisions, bool[] is_signed) { return Module1.KduStripeDecompressorPull(_kref, null, buffer, stripe_heights, precisions, is_signed); }
}

public unsafe partial class Ckdu_compressed_source_nonnative {
  /// <summary>
  /// The base constructor takes the newly created native source; this wrapper is then bound to it,
  /// and the ownership flag is cleared last.
  /// </summary>
  public Ckdu_compressed_source_nonnative() : base((kdu_compressed_source*) Module1.KduCompressedSourceNonnativeCreate()) { Module1.KduBindNonnative(_kref, this); _natively_owned = false; }
  public void push_data(byte[] data, int offset, int num_bytes) { Module1.KduSourcePushData((kdu_compressed_source_nonnative*) _kref, data, offset, num_bytes); }
  /// <summary>
  /// Closing also drops the native reference, so any later call through this wrapper passes null.
  /// </summary>
  public bool close() { bool closed = Module1.KduCompressedIoClose(_kref); _kref = null; return closed; }
}

public unsafe partial class Ckdu_compressed_target_nonnative {
  /// <summary>
  /// Built like the non-native source: create, bind this wrapper, then clear the ownership flag.
  /// </summary>
  public Ckdu_compressed_target_nonnative() : base((kdu_compressed_target*) Module1.KduCompressedTargetNonnativeCreate()) { Module1.KduBindNonnative(_kref, this); _natively_owned = false; }
  public int pull_data(byte[] buffer, int offset, int num_bytes) { return Module1.KduTargetPullData((kdu_compressed_target_nonnative*) _kref, buffer, offset, num_bytes); }
  /// <summary>
  /// As for the source, the reference is dropped after closing, and the native close result is
  /// returned.
  /// </summary>
  public bool close() { bool closed = Module1.KduCompressedIoClose(_kref); _kref = null; return closed; }
}
}
