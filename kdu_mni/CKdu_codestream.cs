/*
 * Holds a native codestream handle as a raw pointer value in _kval.
 */
using System;

namespace kdu_mni {

public partial class Ckdu_codestream {
  protected internal IntPtr _kval;
}
}
