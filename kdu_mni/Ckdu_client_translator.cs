/*
 * Wraps a native kdu_client_translator pointer and exposes only construction from an existing
 * pointer plus disposal. Both disposal paths end in Do_dispose, with true or false.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Ckdu_client_translator : IDisposable {
  protected unsafe kdu_client_translator *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe kdu_client_translator *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// Marks the adopted pointer natively owned so disposal code can leave it alone.
  /// </summary>
  protected internal unsafe Ckdu_client_translator(
    kdu_client_translator *_existing_kref) {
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
