using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

/// <summary>
/// Rectangle wrapper that owns and deletes its native object unless borrowed.
/// </summary>
public class Ckdu_dims : IDisposable {
  protected unsafe kdu_dims *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_dims* tmp;
    tmp = _get_kref();
    // Cleared before deleting so a second dispose is a no-op.
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      kdu_dims* t = tmp;
      Module1.delete(t);
    }
  }
  protected internal unsafe kdu_dims *_get_kref() {
    kdu_dims* ptr;
    ptr = _kref;
    return ptr;
  }
  protected internal unsafe Ckdu_dims(kdu_dims *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  public unsafe void assign(Ckdu_dims src) {
    kdu_dims* t;
    kdu_dims* thisPtr = _get_kref();
    t = src._get_kref();
    Module1.KduDimsAssign(thisPtr, t);
  }
  /// <summary>
  /// The returned coords wrapper is borrowed and points into this dims object, so it must not be
  /// used after this object is disposed.
  /// </summary>
  public unsafe Ckdu_coords access_pos() {
    Ckdu_coords ret;
    kdu_coords* t;
    kdu_dims* thisPtr = _get_kref();
    t = Module1.DimsAsCoords(thisPtr);
    if (t == null) {ret = null;}
    else {ret = new Ckdu_coords(t);}
    return ret;
  }
  /// <summary>
  /// Same borrowing rule as access_pos.
  /// </summary>
  public unsafe Ckdu_coords access_size() {
    Ckdu_coords ret;
    kdu_coords* t;
    kdu_dims* thisPtr = _get_kref();
    t = Module1.KduDimsAccessSize(thisPtr);
    if (t == null) {ret = null;}
    else {ret = new Ckdu_coords(t);}
    return ret;
  }
  /// <summary>
  /// Returned as 64-bit because the area can exceed the int range; for example, 65536 by 65536
  /// gives 4294967296.
  /// </summary>
  public unsafe long area() {
    long t;
    long ret;
    kdu_dims* thisPtr = _get_kref();
    t = Module1.KduDimsArea(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void transpose() {
    kdu_dims* thisPtr = _get_kref();
    Module1.KduDimsTranspose(thisPtr);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool intersects(Ckdu_dims rhs) {
    bool t;
    bool ret;
    kdu_dims* t0;
    kdu_dims* thisPtr = _get_kref();
    t0 = rhs._get_kref();
    t = Module1.KduDimsIntersects(thisPtr, t0);
    ret = t;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool is_empty() {
    bool t;
    bool ret;
    kdu_dims* thisPtr = _get_kref();
    t = Module1.KduDimsIsEmpty(thisPtr);
    ret = t;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool equals(Ckdu_dims rhs) {
    bool t;
    bool ret;
    kdu_dims* t0;
    kdu_dims* thisPtr = _get_kref();
    t0 = rhs._get_kref();
    t = Module1.DimsEqual(thisPtr, t0);
    ret = t;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool contains(Ckdu_dims rhs) {
    bool t;
    bool ret;
    kdu_dims* t0;
    kdu_dims* thisPtr = _get_kref();
    t0 = rhs._get_kref();
    t = Module1.KduDimsContains(thisPtr, t0);
    ret = t;
    return ret;
  }
  /// <summary>
  /// Grows this rectangle in place using src; src must be non-null.
  /// </summary>
  public unsafe void augment(Ckdu_dims src) {
    kdu_dims* t;
    kdu_dims* thisPtr = _get_kref();
    t = src._get_kref();
    Module1.KduDimsAugment(thisPtr, t);
  }
  /// <summary>
  /// Point overload; it forwards p's pointer to the same native augment function.
  /// </summary>
  public unsafe void augment(Ckdu_coords p) {
    kdu_coords* t;
    kdu_dims* thisPtr = _get_kref();
    t = p._get_kref();
    Module1.KduDimsAugment(thisPtr, t);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool clip_point(Ckdu_coords pt) {
    bool t;
    bool ret;
    kdu_coords* t0;
    kdu_dims* thisPtr = _get_kref();
    t0 = pt._get_kref();
    t = Module1.KduDimsClipPoint(thisPtr, t0);
    ret = t;
    return ret;
  }
  /// <summary>
  /// The flag order must match the native order transp, vflip, hflip.
  /// </summary>
  public unsafe void from_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    bool t; bool t0; bool t1 = transp; t0 = vflip; t = hflip;
    kdu_dims* thisPtr = _get_kref();
    Module1.KduDimsFromApparent(thisPtr, t1, t0, t);
  }
  public unsafe void to_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    bool t; bool t0; bool t1 = transp; t0 = vflip; t = hflip;
    kdu_dims* thisPtr = _get_kref();
    Module1.KduDimsToApparent(thisPtr, t1, t0, t);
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
