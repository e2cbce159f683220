/*
 * Gives managed access to a native kdu_channel_mapping. Callers can read and set channel counts,
 * query each channel's source component and default rendering settings, and get its colour
 * converter. Queries forward _kref to Module1. Disposal clears _kref and destroys the native
 * mapping only when the wrapper is not natively owned.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public class Ckdu_channel_mapping : IDisposable {
  protected unsafe kdu_channel_mapping *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  /// <summary>
  /// Taking the pointer and clearing _kref before the destroy means a repeated Dispose finds null
  /// and skips it.
  /// </summary>
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_channel_mapping* tmp;
    tmp = _get_kref();
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      void* t0 = Module1.KduChannelMappingDestroy(tmp, 1);
    }
  }
  protected internal unsafe kdu_channel_mapping *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// Wraps a mapping owned elsewhere; setting _natively_owned to true keeps Do_dispose from
  /// destroying it.
  /// </summary>
  protected internal unsafe Ckdu_channel_mapping(
    kdu_channel_mapping *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// Clears the native mapping in place, and the wrapper stays usable.
  /// </summary>
  public unsafe void clear() {
    Module1.KduChannelMappingClear(_get_kref());
  }
  public unsafe int __property_get_num_channels() {
    return Module1.KduChannelMappingGetValue(_get_kref());
  }
  public unsafe void __property_set_num_channels(int num) {
    Module1.KduChannelMappingSetNumChannels(_get_kref(), num);
  }
  public unsafe int __property_get_num_colour_channels() {
    return Module1.KduChannelMappingGetNumColourChannels(_get_kref());
  }
  /// <summary>
  /// The channel index n goes to native code without any range check here.
  /// </summary>
  public unsafe int get_source_component(int n) {
    return Module1.KduChannelMappingGetSourceComponent(_get_kref(), n);
  }
  public unsafe int get_default_rendering_precision(int n) {
    return Module1.KduChannelMappingGetDefaultRenderingPrecision(_get_kref(), n);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool get_default_rendering_signed(int n) {
    return Module1.KduChannelMappingGetDefaultRenderingSigned(_get_kref(), n);
  }
  /// <summary>
  /// A null converter pointer comes back as null, not as an empty wrapper.
  /// </summary>
  public unsafe Cjp2_colour_converter get_colour_converter() {
    Cjp2_colour_converter ret;
    jp2_colour_converter* t;
    t = Module1.KduChannelMappingGetColourConverter(_get_kref());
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
  /// Read-only, because only the getter is exposed.
  /// </summary>
  public int num_colour_channels {
    get {
      int ret;
      ret = __property_get_num_colour_channels();
      return ret;
    }
  }
  /// <summary>
  /// Dispose(true) goes through do_dispose and Dispose(false) goes through dt; both reach
  /// Do_dispose.
  /// </summary>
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
