/*
 * Lets managed code pull lines from a native kdu_pull_ifc into a Ckdu_line_buf. Each pull passes
 * both native pointers to Module1.pull, and the one-argument form fixes allow_exchange to false.
 * exists reports through Module1.HasPullIfc whether the interface is set, and destroy forwards to
 * Module1.destroy. Disposal clears the pointer and deletes the native object only when the wrapper
 * is not natively owned.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public class Ckdu_pull_ifc : IDisposable { 
      protected unsafe kdu_pull_ifc * _kref;
      protected internal unsafe kdu_pull_ifc * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Marked natively owned, so Dispose only forgets the pointer.
      /// </summary>
      protected internal unsafe Ckdu_pull_ifc(kdu_pull_ifc *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      protected
        virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
        {
          kdu_pull_ifc *tmp_ptr;
          tmp_ptr = this._get_kref();
          this._kref = null;
          // Once _kref is null a repeat dispose skips the delete, so calling Dispose again is
          // harmless.
          if (!this._natively_owned && (tmp_ptr != null))
            {
              Module1.delete(tmp_ptr);
            };
        }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        public
        unsafe void destroy()
        {
        Module1.destroy(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool exists()
        {
        return Module1.HasPullIfc(this._get_kref());
        }
        /// <summary>
        /// line must not be null, since its native pointer is read before the call.
        /// </summary>
        public
        unsafe void pull(Ckdu_line_buf line, [MarshalAs(UnmanagedType.U1)] bool allow_exchange)
        {
        unsafe {
        Module1.pull(this._get_kref(),line._get_kref(),allow_exchange);
        }
        }
        /// <summary>
        /// Same as pull(line, false).
        /// </summary>
        public
        unsafe void pull(Ckdu_line_buf line)
        {
        unsafe {
        Module1.pull(this._get_kref(),line._get_kref(),false);
        }
        }

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
          this.ReleaseOnDispose();
        }
        else {
          this.ReleaseOnFinalize();
        }
      }
      public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
}
