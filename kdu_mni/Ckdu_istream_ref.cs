/*
 * Gives managed code a disposable handle on a native kdu_istream_ref pointer. The two queries,
 * is_null and exists, forward that pointer to Module1 and return its boolean unchanged. On Dispose
 * the pointer field is emptied, and the native object is deleted only if this wrapper was not
 * built as natively owned.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public class Ckdu_istream_ref : IDisposable { 
      protected unsafe kdu_istream_ref * _kref;
      protected internal unsafe kdu_istream_ref * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Setting _natively_owned to true here means Do_dispose will only forget the pointer, never
      /// delete it.
      /// </summary>
      protected internal unsafe Ckdu_istream_ref(kdu_istream_ref *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      protected
        virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
        {
          kdu_istream_ref *tmp_ptr;
          tmp_ptr = this._get_kref();
          this._kref = null;
          // Both checks must pass before deleting: an owned wrapper, or one already disposed (so
          // its pointer is null), frees nothing.
          if (!this._natively_owned && (tmp_ptr != null))
            {
              Module1.delete(tmp_ptr);
            };
        }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool is_null()
        {
        return Module1.KduIstreamRefIsNull(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool exists()
        {
        return Module1.KduIstreamRefIsSet(this._get_kref());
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
