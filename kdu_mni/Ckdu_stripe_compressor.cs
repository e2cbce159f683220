using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe partial class Ckdu_stripe_compressor
	  : IDisposable
	{
	  /// <summary>
	  /// Native compressor. This wrapper destroys it only when it is not natively owned.
	  /// </summary>
	  protected kdu_stripe_compressor *_kref;
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*              Ckdu_stripe_compressor.Dispose_native            */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*              Ckdu_stripe_compressor.Do_dispose                */
	  ///*****************************************************************/
	  protected virtual void
	  Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { kdu_stripe_compressor *the_ptr = _get_kref();
	    // The pointer is nulled before the destroy call, so repeated disposal cannot destroy it
	    // twice.
	    _kref = null;
	    // Natively owned compressors are never destroyed here.
	    if(!_natively_owned && the_ptr != null)
	    { kdu_stripe_compressor *_local_kdu_this = the_ptr;
	      if(_local_kdu_this != null) Module1.KduStripeCompressorDestroy(_local_kdu_this,1u);
	    }
	  }

	  ///*****************************************************************/
	  ///*              Ckdu_stripe_compressor._get_kref                 */
	  ///*****************************************************************/
	  protected internal kdu_stripe_compressor *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                  Ckdu_stripe_compressor (construction)        */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_stripe_compressor(kdu_stripe_compressor *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*              Ckdu_stripe_compressor.Finalize_native           */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************    Ckdu_stripe_compressor.finish    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  finish() {
	    // Zero layer specs with null arrays leaves layer choices to the native finish call.
	    int _local_num_layer_specs = 0;
	    return Module1.dll_import__ckdu_stripe_compressor_finish_1(_get_kref(),
	    _local_num_layer_specs, null,
	    null);
	  }

	  ///***************    Ckdu_stripe_compressor.finish    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  finish(int num_layer_specs) {
	    // The layer-spec count is passed on, but both arrays are null, so no explicit sizes or
	    // slopes are supplied.
	    return Module1.dll_import__ckdu_stripe_compressor_finish_1(_get_kref(),
	    num_layer_specs, null,
	    null);
	  }

	  ///*****************************************************************/
	  ///*              Ckdu_stripe_compressor.Dispose                   */
	  ///*****************************************************************/
	  protected virtual void
	  Dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { if(in_dispose) { /* Do normal dispose sequence. */
	        Dispose_native();
	    } else { /* This block applies if we are the dispose proceedure called by
	                the garbage collector. */
	        Finalize_native();
	    }
	  }

	  ~Ckdu_stripe_compressor()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from running, since Do_dispose has already handled the pointer.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_stripe_compressor */
}
