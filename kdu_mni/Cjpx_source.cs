/*
 * Wraps a native jpx_source pointer so managed code can query it. Each query passes _kref to a
 * Module1 function and returns its result, and pointer results become new wrappers or null.
 * Dispose() and Dispose(bool) both end in Do_dispose, with true or false.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Cjpx_source : IDisposable {
  protected unsafe jpx_source *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe jpx_source *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// Adopts an existing native object and marks it natively owned, which tells disposal code not to
  /// destroy it.
  /// </summary>
  protected internal unsafe Cjpx_source(jpx_source *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool exists() {
    return Module1.JpxSourceExists(_get_kref());
  }
  public unsafe Cjp2_family_src get_ultimate_src() {
    Cjp2_family_src ret;
    jp2_family_src* t;
    t = Module1.JpxSourceGetUltimateSrc(_get_kref());
    // A null native pointer becomes a null wrapper rather than a wrapper around null, so callers
    // must check the result.
    if (t == null) {ret = null;}
    else {ret = new Cjp2_family_src(t);}
    return ret;
  }
  public unsafe int get_num_layer_codestreams(int which_layer) {
    return Module1.JpxSourceGetNumLayerCodestreams(_get_kref(), which_layer);
  }
  public unsafe int get_layer_codestream_id(int which_layer, int which_stream
    ) {
    return Module1.JpxSourceGetLayerCodestreamId(_get_kref(), which_layer, which_stream);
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
