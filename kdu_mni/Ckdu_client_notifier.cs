/*
 * Wraps a native kdu_client_notifier pointer. notify is a virtual no-op that subclasses can
 * override. Dispose() passes true to Do_dispose through do_dispose, and the false path goes
 * through dt.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public partial class Ckdu_client_notifier : IDisposable {
  protected unsafe kdu_client_notifier *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected internal unsafe kdu_client_notifier *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// Adopts an existing native notifier and marks it natively owned.
  /// </summary>
  protected internal unsafe Ckdu_client_notifier(kdu_client_notifier *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// Does nothing unless a subclass overrides it.
  /// </summary>
  public virtual void notify() {}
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
