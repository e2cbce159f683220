/*
 * Wraps a native kdu_compressed_source pointer and exposes only construction from an existing
 * pointer plus disposal. Both disposal paths end in Do_dispose, with true or false.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Ckdu_compressed_source : IDisposable {
  protected unsafe kdu_compressed_source *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe kdu_compressed_source *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// Marks the adopted pointer natively owned so disposal code can leave it alone.
  /// </summary>
  protected internal unsafe Ckdu_compressed_source(
    kdu_compressed_source *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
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
