/*
 * Exposes a native kdu_line_buf to managed code. create, destroy, check_status, get_width and
 * is_absolute each forward the stored pointer to a Module1 function and return its result
 * unchanged. The wrapper itself does not record whether create or destroy has run, so the native
 * side holds that state. Disposal clears the pointer and deletes the native buffer only when the
 * wrapper is not natively owned.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public class Ckdu_line_buf : IDisposable { 
      protected unsafe kdu_line_buf * _kref;
      protected internal unsafe kdu_line_buf * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Wrapping an existing buffer marks it natively owned, so Dispose leaves the buffer alive.
      /// </summary>
      protected internal unsafe Ckdu_line_buf(kdu_line_buf *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      protected
        virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
        {
          kdu_line_buf *tmp_ptr;
          tmp_ptr = this._get_kref();
          this._kref = null;
          if (!this._natively_owned && (tmp_ptr != null))
            {
              Module1.delete(tmp_ptr);
            };
        }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        public
        unsafe void create()
        {
        Module1.create(this._get_kref());
        }
        public
        unsafe Int32 check_status()
        {
        return Module1.check_status(this._get_kref());
        }
        public
        unsafe void destroy()
        {
        Module1.destroy(this._get_kref());
        }
        public
        unsafe Int32 get_width()
        {
        // The width is read through Module1.GetLineBufferLength on every call rather than cached,
        // so it follows any create or destroy done since.
        return Module1.GetLineBufferLength(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool is_absolute()
        {
        return Module1.is_absolute(this._get_kref());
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
