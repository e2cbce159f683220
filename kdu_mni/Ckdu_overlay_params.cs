/*
 * Exposes a native overlay-parameter object to managed code by holding its raw pointer and passing
 * that pointer to a Module1 function for each query or setting call. The class has no Dispose or
 * finalizer, so the native object's lifetime stays with whoever created it.
 */
using System;
namespace kdu_mni
{
    /// <summary>
    /// Wraps native overlay parameters; it is not IDisposable and never frees the pointer.
    /// </summary>
    public class Ckdu_overlay_params {
      protected unsafe kdu_overlay_params * _kref;
      protected internal unsafe kdu_overlay_params * _get_kref()
        {
          return this._kref;
        }
      /// <summary>
      /// Wrappers are built only from an existing native pointer, which is stored as given with no
      /// null check.
      /// </summary>
      protected internal unsafe Ckdu_overlay_params(kdu_overlay_params *_existing_kref){
          _kref = _existing_kref; _natively_owned = true;
        }
      protected internal bool _natively_owned;
  
        public
        unsafe Int32 get_codestream_idx()
        {
        return Module1.KduOverlayParamsGetValue(this._get_kref());
        }
        public
        unsafe Int32 get_compositing_layer_idx()
        {
        return Module1.get_compositing_layer_idx(this._get_kref());
        }
        public
        unsafe Int32 get_max_painting_border()
        {
        return Module1.get_max_painting_border(this._get_kref());
        }
        public
        unsafe Int32 get_num_aux_params()
        {
        return Module1.get_num_aux_params(this._get_kref());
        }
        /// <summary>
        /// n goes to the native call unchecked, with no range test against get_num_aux_params().
        /// </summary>
        public
        unsafe Int64 get_aux_param(Int32 n)
        {
        Int64 tmp_result;
        unsafe {
        // The unsigned 32-bit value is widened to Int64, so values above Int32.MaxValue stay
        // positive.
        tmp_result = Module1.get_aux_param(this._get_kref(),n);
        }
        return tmp_result;
        }
       public
        unsafe void restore_aux_params()
        {
        Module1.restore_aux_params(this._get_kref());
        }
        /// <summary>
        /// stride and radius are forwarded unchanged, with no validation on the managed side.
        /// </summary>
        public
        unsafe void configure_ring_points(Int32 stride, Int32 radius)
        {
        Module1.configure_ring_points(this._get_kref(),stride,radius);
        }
    }
}
