/*
 * Navigates and queries a tree of native kdu_params objects from managed code. Every method that
 * returns another Ckdu_params wraps the native pointer with the pointer constructor, so the result
 * is natively owned and its Dispose frees nothing. A null native pointer comes back as a null
 * return. Shorter overloads fill in fixed defaults before forwarding to Module1: instance 0,
 * read_only false, skip_derived true, include_comments true and after_reading false. The
 * text-producing methods write through the native pointer of a Ckdu_message argument, which must
 * therefore not be null.
 */
using System;
using System.Runtime.InteropServices;
namespace kdu_mni
{
    public partial class Ckdu_params : IDisposable { 
      protected unsafe kdu_params * _kref;
      protected internal unsafe kdu_params * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// The constructor shown here always marks the wrapper natively owned, and every returned
      /// Ckdu_params is built through it.
      /// </summary>
      protected internal unsafe Ckdu_params(kdu_params *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
      void ReleaseOnDispose() {Do_dispose(true); }
      void ReleaseOnFinalize() {Do_dispose(false);}
  
        public
        unsafe Ckdu_params new_instance()
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        // A null native result becomes a null return, not an empty wrapper, so check before
        // calling members on it.
        tmp_ret_ptr = Module1.new_instance(this._get_kref());
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe string identify_cluster()
        {
        string tmp_result;
        unsafe {
        // The native text is copied into a new managed string, so the returned value does not
        // change if the native object later does.
        tmp_result = new string(Module1.identify_cluster(this._get_kref()));
        }
        return tmp_result;
        }
        public
        unsafe Ckdu_params access_cluster(Int32 sequence_idx)
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        tmp_ret_ptr = Module1.access_cluster(this._get_kref(),sequence_idx);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe Int32 get_instance()
        {
        return Module1.get_instance(this._get_kref());
        }
        public
        unsafe Int32 get_num_comps()
        {
        return Module1.get_num_comps(this._get_kref());
        }
        public
        unsafe Int32 get_num_tiles()
        {
        return Module1.get_num_tiles(this._get_kref());
        }
        public
        unsafe Ckdu_params access_relation(Int32 tile_idx, Int32 comp_idx)
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        // Fills in inst_idx 0 and read_only false, so access_relation(3, 1) behaves as
        // access_relation(3, 1, 0, false).
        tmp_ret_ptr = Module1.access_relation(this._get_kref(),tile_idx,comp_idx,0,false);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe Ckdu_params access_relation(Int32 tile_idx, Int32 comp_idx, Int32 inst_idx)
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        // Same as the four-argument overload with read_only fixed to false.
        tmp_ret_ptr = Module1.access_relation(this._get_kref(),tile_idx,comp_idx,inst_idx,false);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe Ckdu_params access_relation(Int32 tile_idx, Int32 comp_idx, Int32 inst_idx, [MarshalAs(UnmanagedType.U1)] bool read_only)
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        tmp_ret_ptr = Module1.access_relation(this._get_kref(),tile_idx,comp_idx,inst_idx,read_only);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe Ckdu_params access_unique(Int32 tile_idx, Int32 comp_idx)
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        // Uses instance 0, matching access_unique(tile_idx, comp_idx, 0).
        tmp_ret_ptr = Module1.access_unique(this._get_kref(),tile_idx,comp_idx,0);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe Ckdu_params access_unique(Int32 tile_idx, Int32 comp_idx, Int32 inst_idx)
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        tmp_ret_ptr = Module1.access_unique(this._get_kref(),tile_idx,comp_idx,inst_idx);
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe Ckdu_params access_next_inst()
        {
        Ckdu_params tmp_result;
        unsafe {
        kdu_params *tmp_ret_ptr;
        tmp_ret_ptr = Module1.access_next_inst(this._get_kref());
        if (tmp_ret_ptr == null){tmp_result = null;}
        else {tmp_result = new Ckdu_params(tmp_ret_ptr);}
        }
        return tmp_result;
        }
        public
        unsafe void clear_marks()
        {
        Module1.clear_marks(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool any_changes()
        {
        return Module1.any_changes(this._get_kref());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public
        unsafe bool check_typical_tile(Int32 tile_idx)
        {
        // The native call gets a fixed 0 after tile_idx, and no overload lets a caller choose that
        // argument.
        return Module1.check_typical_tile(this._get_kref(),tile_idx,0);
        }
        public
        unsafe void textualize_attributes(Ckdu_message output, Int32 min_tile, Int32 max_tile)
        {
        unsafe {
        // output must not be null; its native pointer is read without any check.
        // Passes skip_derived true, the same as the overload that takes skip_derived set to true.
        Module1.textualize_attributes(this._get_kref(),output._get_kref(),min_tile,max_tile,true);
        }
        }
        public
        unsafe void textualize_attributes(Ckdu_message output, Int32 min_tile, Int32 max_tile, [MarshalAs(UnmanagedType.U1)] bool skip_derived)
        {
        unsafe {
        Module1.textualize_attributes(this._get_kref(),output._get_kref(),min_tile,max_tile,skip_derived);
        }
        }
        public
        unsafe void textualize_attributes(Ckdu_message output)
        {
        unsafe {
        // Calls the native overload that takes no tile bounds, with skip_derived fixed to true.
        Module1.textualize_attributes(this._get_kref(),output._get_kref(),true);
        }
        }
        public
        unsafe void textualize_attributes(Ckdu_message output, [MarshalAs(UnmanagedType.U1)] bool skip_derived)
        {
        unsafe {
        // Same tile-unbounded native call, with skip_derived chosen by the caller.
        Module1.textualize_attributes(this._get_kref(),output._get_kref(),skip_derived);
        }
        }
        public
        unsafe void describe_attributes(Ckdu_message output)
        {
        unsafe {
        // include_comments defaults to true, so this equals describe_attributes(output, true).
        Module1.describe_attributes(this._get_kref(),output._get_kref(),true);
        }
        }
        public
        unsafe void describe_attributes(Ckdu_message output, [MarshalAs(UnmanagedType.U1)] bool include_comments)
        {
        unsafe {
        Module1.describe_attributes(this._get_kref(),output._get_kref(),include_comments);
        }
        }
        public
        void finalize()
        {
        // The parameterless form is finalize(false), so overriding behaviour belongs in the bool
        // overload.
        bool after_reading = false;
        this.finalize(after_reading);
        }
        public
        unsafe void finalize_all(Int32 tile_idx)
        {
        // after_reading defaults to false here, the same default as the tile-less finalize_all().
        Module1.finalize_all(this._get_kref(),tile_idx,false);
        }
        public
        unsafe void finalize_all(Int32 tile_idx, [MarshalAs(UnmanagedType.U1)] bool after_reading)
        {
        unsafe {
        Module1.finalize_all(this._get_kref(),tile_idx,after_reading);
        }
        }
        public
        unsafe void finalize_all()
        {
        // Calls the two-argument native finalize_all, which takes no tile index, with
        // after_reading false.
        Module1.finalize_all(this._get_kref(),false);
        }
        public
        unsafe void finalize_all([MarshalAs(UnmanagedType.U1)] bool after_reading)
        {
        Module1.finalize_all(this._get_kref(),after_reading);
        }

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
          this.ReleaseOnDispose();
        }
        else {
          this.ReleaseOnFinalize();
        }
      }
      /// <summary>
      /// Runs Dispose(true), which reaches Do_dispose(true), then tells the garbage collector not
      /// to finalize this object.
      /// </summary>
      public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
}
