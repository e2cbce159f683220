using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

/// <summary>
/// Coordinate pair. It is freed with delete only when owned; wrappers returned from Ckdu_dims
/// accessors borrow memory inside the dims object.
/// </summary>
public class Ckdu_coords : IDisposable {
  protected unsafe kdu_coords *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_coords* tmp;
    tmp = _get_kref();
    // Nulling first makes repeated dispose harmless.
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      kdu_coords* t = tmp;
      Module1.delete(t);
    }
  }
  protected internal unsafe kdu_coords *_get_kref() {
    kdu_coords* ptr;
    ptr = _kref;
    return ptr;
  }
  protected internal unsafe Ckdu_coords(kdu_coords *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// Copies values from src into this object; src must not be null, since its pointer is read
  /// directly.
  /// </summary>
  public unsafe void assign(Ckdu_coords src) {
    kdu_coords* t;
    kdu_coords* thisPtr = _get_kref();
    t = src._get_kref();
    Module1.KduCoordsAssign(thisPtr, t);
  }
  public unsafe int __property_get_x() {
    int t;
    int ret;
    kdu_coords* thisPtr = _get_kref();
    t = Module1.KduCoordsGetX(thisPtr);
    ret = t;
    return ret;
  }
  /// <summary>
  /// The y accessors call entry points named for X; whatever those functions do determines which
  /// field y reads and writes.
  /// </summary>
  public unsafe int __property_get_y() {
    int t;
    int ret;
    kdu_coords* thisPtr = _get_kref();
    t = Module1.GetCoordinateX(thisPtr);
    ret = t;
    return ret;
  }
  public unsafe void __property_set_x(int x) {
    int t = x;
    kdu_coords* thisPtr = _get_kref();
    Module1.KduCoordsSetX(thisPtr, t);
  }
  public unsafe void __property_set_y(int y) {
    int t = y;
    kdu_coords* thisPtr = _get_kref();
    Module1.SetCoordinateX(thisPtr, t);
  }
  public unsafe void transpose() {
    kdu_coords* thisPtr = _get_kref();
    Module1.KduCoordsTranspose(thisPtr);
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool equals(Ckdu_coords rhs) {
    bool t;
    bool ret;
    kdu_coords* t0;
    kdu_coords* thisPtr = _get_kref();
    t0 = rhs._get_kref();
    t = Module1.CoordsEqual(thisPtr, t0);
    ret = t;
    return ret;
  }
  /// <summary>
  /// The flags are passed in the order transp, vflip, hflip, which must match the native parameter
  /// order.
  /// </summary>
  public unsafe void from_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    bool t; bool t0; bool t1 = transp; t0 = vflip; t = hflip;
    kdu_coords* thisPtr = _get_kref();
    Module1.KduCoordsFromApparent(thisPtr, t1, t0, t);
  }
  public unsafe void to_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    bool t; bool t0; bool t1 = transp; t0 = vflip; t = hflip;
    kdu_coords* thisPtr = _get_kref();
    Module1.KduCoordsToApparent(thisPtr, t1, t0, t);
  }
  public int y {
    get {
      int ret;
      ret = __property_get_y();
      return ret;
    }
    set {__property_set_y(value);}
  }
  public int x {
    get {
      int ret;
      ret = __property_get_x();
      return ret;
    }
    set {__property_set_x(value);}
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
