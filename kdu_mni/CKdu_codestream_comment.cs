/*
 * Wraps a native codestream comment handle, kept as a plain IntPtr in _kval.
 */
using System;

namespace kdu_mni {

public class Ckdu_codestream_comment {
  protected internal IntPtr _kval;
}
}
