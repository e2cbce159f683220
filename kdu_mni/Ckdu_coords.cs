/*
 * Wraps a native kdu_coords point with x and y accessors, copying, equality, transposition and the
 * from_apparent and to_apparent orientation mappings. Each of these forwards _kref to Module1.
 * Disposal deletes the native point with Module1.delete only when the wrapper is not natively
 * owned. Wrappers made from an existing pointer, such as those returned by Ckdu_dims, are natively
 * owned and never delete it.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public class Ckdu_coords : IDisposable {
  protected unsafe kdu_coords *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  /// <summary>
  /// _kref is cleared before the delete, so disposing twice deletes at most once.
  /// </summary>
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_coords* tmp;
    tmp = _get_kref();
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      Module1.delete(tmp);
    }
  }
  protected internal unsafe kdu_coords *_get_kref() {
    return _kref;
  }
  protected internal unsafe Ckdu_coords(kdu_coords *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// src is used without a null check, so passing null throws NullReferenceException.
  /// </summary>
  public unsafe void assign(Ckdu_coords src) {
    Module1.KduCoordsAssign(_get_kref(), src._get_kref());
  }
  public unsafe int __property_get_x() {
    return Module1.KduCoordsGetX(_get_kref());
  }
  public unsafe int __property_get_y() {
    return Module1.GetCoordinateX(_get_kref());
  }
  public unsafe void __property_set_x(int x) {
    Module1.KduCoordsSetX(_get_kref(), x);
  }
  public unsafe void __property_set_y(int y) {
    Module1.SetCoordinateX(_get_kref(), y);
  }
  /// <summary>
  /// Changes the native point in place and returns nothing.
  /// </summary>
  public unsafe void transpose() {
    Module1.KduCoordsTranspose(_get_kref());
  }
  /// <summary>
  /// This is an ordinary method, not an override of object.Equals, so == and collections still
  /// compare references; a null rhs throws NullReferenceException.
  /// </summary>
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool equals(Ckdu_coords rhs) {
    return Module1.CoordsEqual(_get_kref(), rhs._get_kref());
  }
  /// <summary>
  /// The three flags cross to native code as one-byte booleans, and the point is updated in place.
  /// </summary>
  public unsafe void from_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    Module1.KduCoordsFromApparent(_get_kref(), transp, vflip, hflip);
  }
  /// <summary>
  /// Takes the same three flags as from_apparent and also changes the point in place.
  /// </summary>
  public unsafe void to_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    Module1.KduCoordsToApparent(_get_kref(), transp, vflip, hflip);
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
