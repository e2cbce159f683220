/*
 * Wraps a native jpx_target pointer so managed code can check it and start writing its header and
 * metadata boxes. Each call forwards _kref to Module1, and returned box pointers are wrapped or
 * mapped to null. Dispose() and Dispose(bool) both end in Do_dispose, with true or false.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Cjpx_target : IDisposable {
  protected unsafe jpx_target *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe jpx_target *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// Adopts an existing native object and marks it natively owned, so disposal leaves it alone.
  /// </summary>
  protected internal unsafe Cjpx_target(jpx_target *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool exists() {
    return Module1.JpxTargetExists(_get_kref());
  }
  public unsafe Cjp2_output_box write_headers() {
    Cjp2_output_box ret;
    jp2_output_box* t;
    // The three trailing arguments are fixed here and callers cannot vary them; a null result
    // comes back as null.
    t = Module1.JpxTargetWriteHeaders(_get_kref(), 0, 0, -1);
    if (t == null) {ret = null;}
    else {ret = new Cjp2_output_box(t);}
    return ret;
  }
  public unsafe Cjp2_output_box write_metadata() {
    Cjp2_output_box ret;
    jp2_output_box* t;
    t = Module1.JpxTargetWriteMetadata(_get_kref(), 0, 0);
    if (t == null) {ret = null;}
    else {ret = new Cjp2_output_box(t);}
    return ret;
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
