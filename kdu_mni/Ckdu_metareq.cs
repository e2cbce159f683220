/*
 * Reads the fields of a native kdu_metareq and steps to the next request linked from it. Each
 * public property calls its __property_get_ method, which reads the value through Module1 on every
 * access, so the wrapper caches nothing and always reflects the current native state. get_next
 * wraps the returned pointer in a new natively owned Ckdu_metareq, and a null pointer ends the
 * walk with a null result. Disposal empties the pointer and deletes the native object only for a
 * wrapper that is not natively owned.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public class Ckdu_metareq : IDisposable { 
      protected unsafe kdu_metareq * _kref;
      protected internal unsafe kdu_metareq * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Used both by callers and by get_next, so every wrapper made this way is natively owned.
      /// </summary>
      protected internal unsafe Ckdu_metareq(kdu_metareq *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      protected
        virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
        {
          kdu_metareq *tmp_ptr;
          tmp_ptr = this._get_kref();
          this._kref = null;
          // Since _kref was nulled just above, calling Dispose twice deletes at most once.
          if (!this._natively_owned && (tmp_ptr != null))
            {
              Module1.delete(tmp_ptr);
            };
        }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        /// <summary>
        /// rhs must not be null, because its pointer is read through rhs._get_kref() before
        /// Module1.KduMetareqEquals runs, and this is a native comparison, not an override of
        /// object.Equals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool equals(Ckdu_metareq rhs)
        {
        bool tmp_result;
        unsafe {
        tmp_result = Module1.KduMetareqEquals(this._get_kref(),rhs._get_kref());
        }
        return tmp_result;
        }
        public
        unsafe Int64 __property_get_box_type()
        {
        // box_type is read through its own accessor, and the value comes back as a 64-bit
        // integer.
        return Module1.KduMetareqGetBoxType(this._get_kref());
        }
        public
        unsafe Int32 __property_get_qualifier()
        {
        return Module1.__get_qualifier(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool __property_get_priority()
        {
        return Module1.__get_priority(this._get_kref());
        }
        public
        unsafe Int32 __property_get_byte_limit()
        {
        return Module1.__get_byte_limit(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool __property_get_recurse()
        {
        return Module1.__get_recurse(this._get_kref());
        }
        public
        unsafe Int64 __property_get_root_bin_id()
        {
        return Module1.__get_root_bin_id(this._get_kref());
        }
        public
        unsafe Int32 __property_get_max_depth()
        {
        return Module1.__get_max_depth(this._get_kref());
        }
        /// <summary>
        /// The result comes from the pointer constructor, so disposing it never frees the next
        /// request, and the caller must check for null before using it.
        /// </summary>
        public
        unsafe Ckdu_metareq get_next()
        {
        Ckdu_metareq tmp_result;
        unsafe {
        kdu_metareq *tmp_ret_ptr;
        tmp_ret_ptr = Module1.get_next(this._get_kref());
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_metareq(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        /// <summary>
        /// Read-only views over the getters above; with no setters, the shown members give managed
        /// code no way to change a request.
        /// </summary>
        public Int64 box_type { get {return this.__property_get_box_type();}}
        public Int32 qualifier { get {return this.__property_get_qualifier();}}
        public bool priority { [return: MarshalAs(UnmanagedType.U1)] get {return this.__property_get_priority();}}
        public Int32 byte_limit { get {return this.__property_get_byte_limit();}}
        public bool recurse { [return: MarshalAs(UnmanagedType.U1)] get {return this.__property_get_recurse();}}
        public Int64 root_bin_id { get {return this.__property_get_root_bin_id();}}
        public Int32 max_depth { get {return this.__property_get_max_depth();}}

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
