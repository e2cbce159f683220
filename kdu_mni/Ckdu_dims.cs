/*
 * Wraps a native kdu_dims value. It can be copied, tested for emptiness, intersection, equality
 * and containment, grown by a rectangle or a point, used to clip a point, and mapped between
 * orientations. Every operation forwards _kref, and any argument's _kref, to Module1. access_pos
 * and access_size return Ckdu_coords wrappers built from native pointers, marked natively owned so
 * disposing them deletes nothing. The Ckdu_dims itself deletes its native object only when it is
 * not natively owned.
 */
using System.Runtime.InteropServices;
using System;

namespace kdu_mni {

public class Ckdu_dims : IDisposable {
  protected unsafe kdu_dims *_kref;
  protected internal bool _natively_owned;
  void do_dispose() {Do_dispose(true);}
  /// <summary>
  /// _kref is cleared before the delete, so a second dispose finds null and skips it.
  /// </summary>
  protected virtual unsafe void Do_dispose(
    [MarshalAs(UnmanagedType.I1)] bool in_dispose) {
    kdu_dims* tmp;
    tmp = _get_kref();
    _kref = null;
    if (! _natively_owned && (tmp != null)) {
      Module1.delete(tmp);
    }
  }
  protected internal unsafe kdu_dims *_get_kref() {
    return _kref;
  }
  /// <summary>
  /// An adopted pointer is marked natively owned, and Do_dispose will never delete it.
  /// </summary>
  protected internal unsafe Ckdu_dims(kdu_dims *_existing_kref) {
    _kref = _existing_kref;
    _natively_owned = true;
  }
  void dt() {Do_dispose(false);}
  /// <summary>
  /// src is used without a null check, so a null argument throws NullReferenceException.
  /// </summary>
  public unsafe void assign(Ckdu_dims src) {
    Module1.KduDimsAssign(_get_kref(), src._get_kref());
  }
  /// <summary>
  /// A null native result gives null. Otherwise the returned Ckdu_coords is natively owned, and
  /// disposing it leaves the native memory alone.
  /// </summary>
  public unsafe Ckdu_coords access_pos() {
    Ckdu_coords ret;
    kdu_coords* t;
    t = Module1.DimsAsCoords(_get_kref());
    if (t == null) {ret = null;}
    else {ret = new Ckdu_coords(t);}
    return ret;
  }
  /// <summary>
  /// Built the same way as access_pos, from the pointer KduDimsAccessSize returns.
  /// </summary>
  public unsafe Ckdu_coords access_size() {
    Ckdu_coords ret;
    kdu_coords* t;
    t = Module1.KduDimsAccessSize(_get_kref());
    if (t == null) {ret = null;}
    else {ret = new Ckdu_coords(t);}
    return ret;
  }
  /// <summary>
  /// Returns a 64-bit long, wider than the int values Ckdu_coords exposes.
  /// </summary>
  public unsafe long area() {
    return Module1.KduDimsArea(_get_kref());
  }
  public unsafe void transpose() {
    Module1.KduDimsTranspose(_get_kref());
  }
  /// <summary>
  /// As with every method taking an argument here, rhs is used without a null check and a null
  /// throws NullReferenceException.
  /// </summary>
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool intersects(Ckdu_dims rhs) {
    return Module1.KduDimsIntersects(_get_kref(), rhs._get_kref());
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool is_empty() {
    return Module1.KduDimsIsEmpty(_get_kref());
  }
  /// <summary>
  /// An ordinary method, not an override of object.Equals, so == and collections still compare
  /// references.
  /// </summary>
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool equals(Ckdu_dims rhs) {
    return Module1.DimsEqual(_get_kref(), rhs._get_kref());
  }
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool contains(Ckdu_dims rhs) {
    return Module1.KduDimsContains(_get_kref(), rhs._get_kref());
  }
  /// <summary>
  /// Both augment overloads call the same Module1 name, and the pointer type of the argument picks
  /// which native version runs.
  /// </summary>
  public unsafe void augment(Ckdu_dims src) {
    Module1.KduDimsAugment(_get_kref(), src._get_kref());
  }
  public unsafe void augment(Ckdu_coords p) {
    Module1.KduDimsAugment(_get_kref(), p._get_kref());
  }
  /// <summary>
  /// Returns the native bool unchanged.
  /// </summary>
  [return: MarshalAs(UnmanagedType.I1)]
  public unsafe bool clip_point(Ckdu_coords pt) {
    return Module1.KduDimsClipPoint(_get_kref(), pt._get_kref());
  }
  /// <summary>
  /// The three flags cross to native code as one-byte booleans, and the rectangle is updated in
  /// place.
  /// </summary>
  public unsafe void from_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    Module1.KduDimsFromApparent(_get_kref(), transp, vflip, hflip);
  }
  public unsafe void to_apparent([MarshalAs(UnmanagedType.I1)] bool transp,
    [MarshalAs(UnmanagedType.I1)] bool vflip,
    [MarshalAs(UnmanagedType.I1)] bool hflip) {
    Module1.KduDimsToApparent(_get_kref(), transp, vflip, hflip);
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
