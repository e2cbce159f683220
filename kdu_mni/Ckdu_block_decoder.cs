/*
 * Holds a native kdu_block_decoder pointer and releases it on disposal. Do_dispose takes the
 * pointer and clears _kref before anything else, so a second dispose sees null and does nothing.
 * It destroys the native object only when the wrapper is not natively owned. Wrappers built from
 * an existing pointer are marked natively owned and are never destroyed here.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public class Ckdu_block_decoder : IDisposable {
  protected unsafe kdu_block_decoder *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_block_decoder* tmp;
    tmp = _get_kref();
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      void* t0 = Module1.KduBlockDecoderDestroy(tmp, 1);
    }
  }
  protected internal unsafe kdu_block_decoder *_get_kref() {
    return _kref;
  }
  protected internal unsafe Ckdu_block_decoder(kdu_block_decoder *_existing_kref) {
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
