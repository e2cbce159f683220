/*
 * Exposes the limits, flags and counters of a native kdu_block through methods and C# properties.
 * Every call forwards _kref to a Module1 function. Each property wraps the matching
 * __property_get_ or __property_set_ method, so both routes reach the same native state. The
 * constructor adopts an existing pointer and marks it natively owned, and nothing in this class
 * frees the block.
 */
using System.Runtime.InteropServices;

namespace kdu_mni {
public partial class Ckdu_block {
  /// <summary>
  /// The native block that every member forwards to; no member checks it for null before use.
  /// </summary>
  protected unsafe kdu_block *_kref;
  protected internal bool _natively_owned;
  protected internal unsafe kdu_block *_get_kref() {
    return _kref;
  }
  protected internal unsafe Ckdu_block(kdu_block *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  public unsafe int get_max_passes() {
    return Module1.KduBlockGetMaxPasses(_get_kref());
  }
  /// <summary>
  /// Same as the two-argument overload with copy_existing set to true.
  /// </summary>
  public unsafe void set_max_passes(int new_passes) {
    Module1.KduBlockSetMaxPasses(_get_kref(), new_passes, true);
  }
  public unsafe void set_max_passes(int new_passes,
    [MarshalAs(UnmanagedType.I1)] bool copy_existing) {
    Module1.KduBlockSetMaxPasses(_get_kref(), new_passes, copy_existing);
  }
  public unsafe int get_max_bytes() {
    return Module1.KduBlockGetMaxBytes(_get_kref());
  }
  /// <summary>
  /// Same as the two-argument overload with copy_existing set to true.
  /// </summary>
  public unsafe void set_max_bytes(int new_bytes) {
    Module1.KduBlockSetMaxBytes(_get_kref(), new_bytes, true);
  }
  public unsafe void set_max_bytes(int new_bytes,
    [MarshalAs(UnmanagedType.I1)] bool copy_existing) {
    Module1.KduBlockSetMaxBytes(_get_kref(), new_bytes, copy_existing);
  }
  /// <summary>
  /// There is no matching getter, so the max_samples property below is write-only.
  /// </summary>
  public unsafe void __property_set_max_samples(int new_samples) {
    Module1.KduBlockSetMaxSamples(_get_kref(), new_samples);
  }
  /// <summary>
  /// Also has no getter, which leaves max_contexts write-only.
  /// </summary>
  public unsafe void __property_set_max_contexts(int new_contexts) {
    Module1.KduBlockSetMaxContexts(_get_kref(), new_contexts);
  }
  /// <summary>
  /// The I1 attribute marshals the bool as a single byte across the native boundary.
  /// </summary>
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool __property_get_transpose() {
    return Module1.KduBlockGetTranspose(_get_kref());
  }
  public unsafe void __property_set_transpose(
    [MarshalAs(UnmanagedType.I1)] bool new_transpose) {
    Module1.KduBlockSetTranspose(_get_kref(), new_transpose);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool __property_get_vflip() {
    return Module1.KduBlockGetVflip(_get_kref());
  }
  public unsafe void __property_set_vflip(
    [MarshalAs(UnmanagedType.I1)] bool new_vflip) {
    Module1.KduBlockSetVflip(_get_kref(), new_vflip);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool __property_get_hflip() {
    return Module1.KduBlockGetHflip(_get_kref());
  }
  public unsafe void __property_set_hflip(
    [MarshalAs(UnmanagedType.I1)] bool new_hflip) {
    Module1.KduBlockSetHflip(_get_kref(), new_hflip);
  }
  /// <summary>
  /// The int goes to and from native code unchanged; this wrapper does not inspect its bits.
  /// </summary>
  public unsafe int __property_get_modes() {
    return Module1.KduBlockGetModes(_get_kref());
  }
  public unsafe void __property_set_modes(int new_modes) {
    Module1.KduBlockSetModes(_get_kref(), new_modes);
  }
  public unsafe int __property_get_orientation() {
    return Module1.KduBlockGetOrientation(_get_kref());
  }
  public unsafe void __property_set_orientation(int new_orientation) {
    Module1.KduBlockSetOrientation(_get_kref(), new_orientation);
  }
  public unsafe int __property_get_missing_msbs() {
    return Module1.KduBlockGetMissingMsbs(_get_kref());
  }
  public unsafe void __property_set_missing_msbs(int new_msbs) {
    Module1.KduBlockSetMissingMsbs(_get_kref(), new_msbs);
  }
  /// <summary>
  /// num_passes is a separate value from the limit that get_max_passes and set_max_passes work on.
  /// </summary>
  public unsafe int __property_get_num_passes() {
    return Module1.KduBlockGetNumPasses(_get_kref());
  }
  public unsafe void __property_set_num_passes(int new_passes) {
    Module1.KduBlockSetNumPasses(_get_kref(), new_passes);
  }
  /// <summary>
  /// The timing calls keep no managed state; each one goes straight to the native block.
  /// </summary>
  public unsafe int start_timing() {
    return Module1.KduBlockStartTiming(_get_kref());
  }
  public unsafe void finish_timing() {
    Module1.KduBlockFinishTiming(_get_kref());
  }
  public unsafe void initialize_timing(int iterations) {
    Module1.KduBlockInitializeTiming(_get_kref(), iterations);
  }
  /// <summary>
  /// The getter returns whatever __property_get_size yields, and the setter passes the given object
  /// straight to __property_set_size.
  /// </summary>
  public Ckdu_coords size {
    get {
      Ckdu_coords ret;
      ret = __property_get_size();
      return ret;
    }
    set {__property_set_size(value);}
  }
  /// <summary>
  /// Forwards to __property_get_region and __property_set_region in the same way as size.
  /// </summary>
  public Ckdu_dims region {
    get {
      Ckdu_dims ret;
      ret = __property_get_region();
      return ret;
    }
    set {__property_set_region(value);}
  }
  /// <summary>
  /// The transpose, vflip and hflip properties keep the I1 marshalling of the methods they wrap.
  /// </summary>
  public bool transpose {
    [return: MarshalAs(UnmanagedType.I1)]
    get {
      bool ret;
      ret = __property_get_transpose();
      return ret;
    }
    [param: MarshalAs(UnmanagedType.I1)]
    set {__property_set_transpose(value);}
  }
  public bool vflip {
    [return: MarshalAs(UnmanagedType.I1)]
    get {
      bool ret;
      ret = __property_get_vflip();
      return ret;
    }
    [param: MarshalAs(UnmanagedType.I1)]
    set {__property_set_vflip(value);}
  }
  public bool hflip {
    [return: MarshalAs(UnmanagedType.I1)]
    get {
      bool ret;
      ret = __property_get_hflip();
      return ret;
    }
    [param: MarshalAs(UnmanagedType.I1)]
    set {__property_set_hflip(value);}
  }
  public int modes {
    get {
      int ret;
      ret = __property_get_modes();
      return ret;
    }
    set {__property_set_modes(value);}
  }
  public int orientation {
    get {
      int ret;
      ret = __property_get_orientation();
      return ret;
    }
    set {__property_set_orientation(value);}
  }
  public int missing_msbs {
    get {
      int ret;
      ret = __property_get_missing_msbs();
      return ret;
    }
    set {__property_set_missing_msbs(value);}
  }
  public int num_passes {
    get {
      int ret;
      ret = __property_get_num_passes();
      return ret;
    }
    set {__property_set_num_passes(value);}
  }
  /// <summary>
  /// There is no get accessor, so reading max_samples is a compile-time error.
  /// </summary>
  public int max_samples {
    set {__property_set_max_samples(value);}
  }
  /// <summary>
  /// Write-only for the same reason as max_samples.
  /// </summary>
  public int max_contexts {
    set {__property_set_max_contexts(value);}
  }
}
}
