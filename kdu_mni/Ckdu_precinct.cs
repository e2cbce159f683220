/*
 * Holds only a raw native handle in _kval and has no methods or disposal of its own.
 */
using System;
namespace kdu_mni
{
    public class Ckdu_precinct {
      protected internal IntPtr _kval;
  }
}
