/*
 * Wraps a native kdu_range_set and forwards building, comparing and reading operations to Module1.
 * init and the two add overloads change the set, while is_empty, contains, equals, get_num_ranges,
 * access_range and test query it. The contains and equals forms without a flag pass
 * empty_set_defaults_to_zero as false. Unlike the other wrappers, disposal frees an owned set
 * through Module1.KduRangeSetDestroy, not Module1.delete.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public class Ckdu_range_set : IDisposable { 
      protected unsafe kdu_range_set * _kref;
      protected internal unsafe kdu_range_set * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Marks the wrapper natively owned, so Dispose never destroys the set it was given.
      /// </summary>
      protected internal unsafe Ckdu_range_set(kdu_range_set *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      protected
        virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
        {
          kdu_range_set *tmp_ref = this._get_kref();
          this._kref = null;
          // The native set is freed only when the wrapper is not natively owned and still holds a
          // pointer, and nulling _kref first makes a second Dispose free nothing.
          if (!this._natively_owned && (tmp_ref != null))
            {
              void *tmp_ptr;
              // The destroy call gets the flag 1 with the pointer, and its returned pointer is
              // kept only in tmp_ptr.
              if (tmp_ref != null)
                  { tmp_ptr = Module1.KduRangeSetDestroy(tmp_ref,1); }
                else { tmp_ptr = null; }
            };
        }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        /// <summary>
        /// src must not be null, because its native pointer is read before Module1.copy_from runs.
        /// </summary>
        public
        unsafe void copy_from(Ckdu_range_set src)
        {
        unsafe {
        Module1.copy_from(this._get_kref(),src._get_kref());
        }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool is_empty()
        {
        return Module1.is_empty(this._get_kref());
        }
        /// <summary>
        /// rhs must not be null, and empty_set_defaults_to_zero is passed as false, the same as
        /// contains(rhs, false).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool contains(Ckdu_range_set rhs)
        {
        bool tmp_result;
        unsafe {
        tmp_result = Module1.contains(this._get_kref(),rhs._get_kref(),false);
        }
        return tmp_result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool contains(Ckdu_range_set rhs, [MarshalAs(UnmanagedType.U1)] bool empty_set_defaults_to_zero)
        {
        bool tmp_result;
        unsafe {
        tmp_result = Module1.contains(this._get_kref(),rhs._get_kref(),empty_set_defaults_to_zero);
        }
        return tmp_result;
        }
        /// <summary>
        /// A native comparison with empty_set_defaults_to_zero false, the same as equals(rhs,
        /// false); it does not override object.Equals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool equals(Ckdu_range_set rhs)
        {
        bool tmp_result;
        unsafe {
        tmp_result = Module1.KduRangeSetEquals(this._get_kref(),rhs._get_kref(),false);
        }
        return tmp_result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool equals(Ckdu_range_set rhs, [MarshalAs(UnmanagedType.U1)] bool empty_set_defaults_to_zero)
        {
        bool tmp_result;
        unsafe {
        tmp_result = Module1.KduRangeSetEquals(this._get_kref(),rhs._get_kref(),empty_set_defaults_to_zero);
        }
        return tmp_result;
        }
        public
        unsafe void init()
        {
        Module1.init(this._get_kref());
        }
        /// <summary>
        /// The two add overloads call different native functions, one taking the bounds from and
        /// to, the other a single value.
        /// </summary>
        public
        unsafe void add(Int32 from, Int32 to)
        {
        Module1.add(this._get_kref(),from,to);
        }
        public
        unsafe void add(Int32 val)
        {
        Module1.add(this._get_kref(),val);
        }
        public
        unsafe Int32 get_num_ranges()
        {
        return Module1.get_num_ranges(this._get_kref());
        }
        /// <summary>
        /// A null native pointer yields null. A non-null one is wrapped in a new Ckdu_sampled_range
        /// built from that pointer.
        /// </summary>
        public
        unsafe Ckdu_sampled_range access_range(Int32 n)
        {
        Ckdu_sampled_range tmp_result;
        unsafe {
        kdu_sampled_range *tmp_ret_ptr;
        tmp_ret_ptr = Module1.access_range(this._get_kref(),n);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_sampled_range(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        /// <summary>
        /// index is passed unchanged, and the answer is whatever Module1.test reports for it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool test(Int32 index)
        {
        return Module1.test(this._get_kref(),index);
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
