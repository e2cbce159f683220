using System.Runtime.InteropServices;

namespace kdu_mni {
public partial class Ckdu_block {
  /// <summary>
  /// Native code block; this class has no dispose path, so it never frees it.
  /// </summary>
  protected unsafe kdu_block *_kref;
  protected internal bool _natively_owned;
  protected internal unsafe kdu_block *_get_kref() {
    kdu_block* ptr;
    ptr = _kref;
    return ptr;
  }
  protected internal unsafe Ckdu_block(kdu_block *_existing_kref) {
    _kref = _existing_kref;
    // Always marked natively owned, because the block's lifetime is managed outside this wrapper.
    _natively_owned = true;
  }
  public unsafe int get_max_passes() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetMaxPasses(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void set_max_passes(int new_passes) {
    int t = new_passes;
    kdu_block* thisPtr = _get_kref();
    // This overload passes true for copy_existing, so existing pass data is preserved while
    // capacity grows.
    Module1.KduBlockSetMaxPasses(thisPtr, t, true);
  }
  public unsafe void set_max_passes(int new_passes,
    [MarshalAs(UnmanagedType.I1)] bool copy_existing) {
    // The managed bool is passed as a one-byte value to match the native bool.
    bool t; int t0 = new_passes; t = copy_existing;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetMaxPasses(thisPtr, t0, t);
  }
  public unsafe int get_max_bytes() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetMaxBytes(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void set_max_bytes(int new_bytes) {
    int t = new_bytes;
    kdu_block* thisPtr = _get_kref();
    // Defaults copy_existing to true, like set_max_passes.
    Module1.KduBlockSetMaxBytes(thisPtr, t, true);
  }
  public unsafe void set_max_bytes(int new_bytes,
    [MarshalAs(UnmanagedType.I1)] bool copy_existing) {
    bool t; int t0 = new_bytes; t = copy_existing;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetMaxBytes(thisPtr, t0, t);
  }
  /// <summary>
  /// Setter only: max_samples has no getter in this wrapper.
  /// </summary>
  public unsafe void __property_set_max_samples(int new_samples) {
    int t = new_samples;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetMaxSamples(thisPtr, t);
  }
  /// <summary>
  /// Setter only, like max_samples.
  /// </summary>
  public unsafe void __property_set_max_contexts(int new_contexts) {
    int t = new_contexts;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetMaxContexts(thisPtr, t);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool __property_get_transpose() {
    bool t;
    bool ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetTranspose(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_transpose(
    [MarshalAs(UnmanagedType.I1)] bool new_transpose) {
    bool t = new_transpose;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetTranspose(thisPtr, t);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool __property_get_vflip() {
    bool t;
    bool ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetVflip(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_vflip(
    [MarshalAs(UnmanagedType.I1)] bool new_vflip) {
    bool t = new_vflip;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetVflip(thisPtr, t);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool __property_get_hflip() {
    bool t;
    bool ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetHflip(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_hflip(
    [MarshalAs(UnmanagedType.I1)] bool new_hflip) {
    bool t = new_hflip;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetHflip(thisPtr, t);
  }
  public unsafe int __property_get_modes() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetModes(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_modes(int new_modes) {
    int t = new_modes;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetModes(thisPtr, t);
  }
  public unsafe int __property_get_orientation() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetOrientation(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_orientation(int new_orientation) {
    int t = new_orientation;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetOrientation(thisPtr, t);
  }
  public unsafe int __property_get_missing_msbs() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetMissingMsbs(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_missing_msbs(int new_msbs) {
    int t = new_msbs;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetMissingMsbs(thisPtr, t);
  }
  public unsafe int __property_get_num_passes() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockGetNumPasses(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_num_passes(int new_passes) {
    int t = new_passes;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockSetNumPasses(thisPtr, t);
  }
  /// <summary>
  /// Returns the native result unchanged; pair it with finish_timing.
  /// </summary>
  public unsafe int start_timing() {
    int t;
    int ret;
    kdu_block* thisPtr = _get_kref();
    t = Module1.KduBlockStartTiming(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void finish_timing() {
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockFinishTiming(thisPtr);
  }
  public unsafe void initialize_timing(int iterations) {
    int t = iterations;
    kdu_block* thisPtr = _get_kref();
    Module1.KduBlockInitializeTiming(thisPtr, t);
  }
  /// <summary>
  /// These properties rely on __property_get_size and related accessors defined in another part of
  /// this partial class.
  /// </summary>
  public Ckdu_coords size {
    get {
      Ckdu_coords ret;
      ret = __property_get_size();
      return ret;
    }
    set {__property_set_size(value);}
  }
  public Ckdu_dims region {
    get {
      Ckdu_dims ret;
      ret = __property_get_region();
      return ret;
    }
    set {__property_set_region(value);}
  }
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
  /// Write-only properties, since no native getters are wrapped.
  /// </summary>
  public int max_samples {
    set {__property_set_max_samples(value);}
  }
  public int max_contexts {
    set {__property_set_max_contexts(value);}
  }
}
}
