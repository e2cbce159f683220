/*
 * Gives native code a text sink. put_text, flush(bool) and start_message are virtual with empty
 * bodies, so text only goes somewhere in a subclass that overrides them. set_hex_mode is the one
 * member here that calls into Module1, and it passes on the stored pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public partial class Ckdu_message : IDisposable { 
      protected unsafe kdu_message * _kref;
      protected internal unsafe kdu_message * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Marks the wrapper as natively owned, so disposing it does not free the native message.
      /// </summary>
      protected internal unsafe Ckdu_message(kdu_message *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        public
        virtual void put_text(string @string)
        {
        }
        /// <summary>
        /// The parameterless flush forwards false to the virtual flush(bool), so an override of
        /// flush(bool) also handles this call.
        /// </summary>
        public
        void flush()
        {
        bool end_of_message = false;
        this.flush(end_of_message);
        }
        public
        virtual void flush([MarshalAs(UnmanagedType.U1)] bool end_of_message)
        {
        }
        public
        virtual void start_message()
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool set_hex_mode([MarshalAs(UnmanagedType.U1)] bool new_mode)
        {
        return Module1.set_hex_mode(this._get_kref(), new_mode);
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
