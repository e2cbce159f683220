/*
 * Wraps a native kdu_compositor_buf so managed code can give it pixel memory and ask whether reads
 * are allowed. Callers pass unmanaged memory as IntPtr, and it is reinterpreted as a pointer and
 * handed to Module1. Disposal ends in Do_dispose.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Ckdu_compositor_buf : IDisposable {
  protected unsafe kdu_compositor_buf *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe kdu_compositor_buf *_get_kref() {
    return _kref;
  }
  protected internal unsafe Ckdu_compositor_buf(kdu_compositor_buf *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// The IntPtr is cast to a uint pointer with no pinning or size check, so the memory behind it
  /// has to stay valid while native code may use it.
  /// </summary>
  public unsafe void init(IntPtr buf, int row_gap) {
    Module1.KduCompositorBufInit(_get_kref(), (uint*) buf.ToPointer(), row_gap);
  }
  /// <summary>
  /// Same as init, except the memory is read as floats.
  /// </summary>
  public unsafe void init_float(IntPtr float_buf, int row_gap) {
    Module1.KduCompositorBufInitFloat(_get_kref(), (float*) float_buf.ToPointer(), row_gap);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool is_read_access_allowed() {
    return Module1.KduCompositorBufIsReadAccessAllowed(_get_kref());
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
