using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Cjpx_source : IDisposable {
  /// <summary>
  /// Native object this wrapper forwards every call to; methods dereference it without a null
  /// check, so calling them after disposal passes null to the native side.
  /// </summary>
  protected unsafe jpx_source *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe jpx_source *_get_kref() {
    jpx_source* ptr;
    ptr = _kref;
    return ptr;
  }
  protected internal unsafe Cjpx_source(jpx_source *_existing_kref) {
    _kref = _existing_kref;
    // A wrapper built around an existing pointer is marked natively owned, so disposing it only
    // drops the reference and never frees the native object.
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool exists() {
    bool t;
    bool ret;
    jpx_source* thisPtr = _get_kref();
    t = Module1.JpxSourceExists(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe Cjp2_family_src get_ultimate_src() {
    Cjp2_family_src ret;
    jp2_family_src* t;
    jpx_source* thisPtr = _get_kref();
    t = Module1.JpxSourceGetUltimateSrc(thisPtr);
    // A null native result maps to a null wrapper rather than a wrapper around a null pointer.
    if (t == null) {ret = null;}
    else {ret = new Cjp2_family_src(t);}
    return ret;
  }
  public unsafe int get_num_layer_codestreams(int which_layer) {
    int t;
    int ret;
    int t0 = which_layer;
    jpx_source* thisPtr = _get_kref();
    t = Module1.JpxSourceGetNumLayerCodestreams(thisPtr, t0);
    ret = t;
    return ret;
  }
  public unsafe int get_layer_codestream_id(int which_layer, int which_stream
    ) {
    int t;
    int ret;
    int t1 = which_layer; int t2 = which_stream;
    jpx_source* thisPtr = _get_kref();
    t = Module1.JpxSourceGetLayerCodestreamId(thisPtr, t1, t2);
    ret = t;
    return ret;
  }
  protected virtual void Dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    if (in_dispose) {do_dispose();}
    else {dt();}
  }
  /// <summary>
  /// Suppressing finalization after an explicit dispose keeps the release logic from running a
  /// second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
}
