using System;
namespace kdu_mni
{
    /// <summary>
    /// Holds only an opaque native handle and exposes no operations.
    /// </summary>
    public class Ckdu_node {
      protected internal IntPtr _kval;
  }
}
