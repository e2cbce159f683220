using System;
namespace kdu_mni
{
    /// <summary>
    /// Holds only an opaque native handle and exposes no operations.
    /// </summary>
    public class Ckdu_multi_analysis {
      protected internal IntPtr _kval;
  }
}
