/*
 * Writes values to a native kdu_output through Module1, with the managed argument type choosing
 * which native call runs. Float and byte values go to Module1.put. Int64 and Int32 values are
 * first narrowed and then passed to Module1.WriteBigEndian. Each put returns the Int32 that the
 * native call reports.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public partial class Ckdu_output : IDisposable { 
      protected unsafe kdu_output * _kref;
      protected internal unsafe kdu_output * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Natively owned from construction, so disposing this wrapper does not free the output
      /// object.
      /// </summary>
      protected internal unsafe Ckdu_output(kdu_output *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        public
        unsafe Int32 put(float val)
        {
        return Module1.put(this._get_kref(),val);
        }
        public
        unsafe Int32 put(Int64 word)
        {
        // The cast keeps only the low 32 bits of word, e.g. 4294967301 arrives as 5.
        return Module1.WriteBigEndian(this._get_kref(),(UInt32)word);
        }
        public
        unsafe Int32 put(Int32 word)
        {
        // Only the low 16 bits survive the cast to UInt16, e.g. 65537 arrives as 1 and -1 as
        // 65535.
        return Module1.WriteBigEndian(this._get_kref(),(UInt16)word);
        }
        public
        unsafe Int32 put(byte @byte)
        {
        return Module1.put(this._get_kref(),@byte);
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
