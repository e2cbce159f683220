using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

/// <summary>
/// Disposal destroys the native mapping only when this wrapper owns it; borrowed mappings stay
/// alive.
/// </summary>
public class Ckdu_channel_mapping : IDisposable {
  protected unsafe kdu_channel_mapping *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  /// <summary>
  /// Swapping the pointer to null before destroying makes Dispose idempotent and leaves later calls
  /// with a null native pointer.
  /// </summary>
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_channel_mapping* tmp;
    tmp = _get_kref();
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      kdu_channel_mapping* t = tmp;
      // Destroy is reached only for owned, non-null pointers.
      void* t0 = Module1.KduChannelMappingDestroy(t, 1);
    }
  }
  protected internal unsafe kdu_channel_mapping *_get_kref() {
    kdu_channel_mapping* ptr;
    ptr = _kref;
    return ptr;
  }
  protected internal unsafe Ckdu_channel_mapping(
    kdu_channel_mapping *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// Resets the native mapping in place; the wrapper and its ownership are unchanged.
  /// </summary>
  public unsafe void clear() {
    kdu_channel_mapping* thisPtr = _get_kref();
    Module1.KduChannelMappingClear(thisPtr);
  }
  public unsafe int __property_get_num_channels() {
    int t;
    int ret;
    kdu_channel_mapping* thisPtr = _get_kref();
    // The native getter is called through a generically named entry point, but it serves as the
    // num_channels read.
    t = Module1.KduChannelMappingGetValue(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_num_channels(int num) {
    int t = num;
    kdu_channel_mapping* thisPtr = _get_kref();
    Module1.KduChannelMappingSetNumChannels(thisPtr, t);
  }
  public unsafe int __property_get_num_colour_channels() {
    int t;
    int ret;
    kdu_channel_mapping* thisPtr = _get_kref();
    t = Module1.KduChannelMappingGetNumColourChannels(thisPtr);
    ret = t;
    return ret;
  }
  /// <summary>
  /// n is passed unchecked; range checking, if any, happens on the native side.
  /// </summary>
  public unsafe int get_source_component(int n) {
    int t;
    int ret;
    int t1 = n;
    kdu_channel_mapping* thisPtr = _get_kref();
    t = Module1.KduChannelMappingGetSourceComponent(thisPtr, t1);
    ret = t;
    return ret;
  }
  public unsafe int get_default_rendering_precision(int n) {
    int t;
    int ret;
    int t1 = n;
    kdu_channel_mapping* thisPtr = _get_kref();
    t = Module1.KduChannelMappingGetDefaultRenderingPrecision(thisPtr, t1);
    ret = t;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool get_default_rendering_signed(int n) {
    bool t;
    bool ret;
    int t0 = n;
    kdu_channel_mapping* thisPtr = _get_kref();
    t = Module1.KduChannelMappingGetDefaultRenderingSigned(thisPtr, t0);
    ret = t;
    return ret;
  }
  public unsafe Cjp2_colour_converter get_colour_converter() {
    Cjp2_colour_converter ret;
    jp2_colour_converter* t;
    kdu_channel_mapping* thisPtr = _get_kref();
    // Returns null when the native mapping has no converter; the wrapper is borrowed and does not
    // own it.
    t = Module1.KduChannelMappingGetColourConverter(thisPtr);
    if (t == null) {ret = null;}
    else {ret = new Cjp2_colour_converter(t);}
    return ret;
  }
  public int num_channels {
    get {
      int ret;
      ret = __property_get_num_channels();
      return ret;
    }
    set {__property_set_num_channels(value);}
  }
  /// <summary>
  /// Read-only: the colour channel count cannot be set from managed code.
  /// </summary>
  public int num_colour_channels {
    get {
      int ret;
      ret = __property_get_num_colour_channels();
      return ret;
    }
  }
  protected virtual void Dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    if (in_dispose) {do_dispose();}
    else {dt();}
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
}
