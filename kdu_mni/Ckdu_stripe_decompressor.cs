using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe partial class Ckdu_stripe_decompressor
	  : IDisposable
	{
	  /// <summary>
	  /// Native decompressor. This wrapper destroys it only when it is not natively owned.
	  /// </summary>
	  protected kdu_stripe_decompressor *_kref;
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*            Ckdu_stripe_decompressor.Dispose_native            */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*              Ckdu_stripe_decompressor.Do_dispose              */
	  ///*****************************************************************/
	  protected virtual void
	  Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { kdu_stripe_decompressor *the_ptr = _get_kref();
	    // The pointer is nulled before the destroy call, so repeated disposal cannot destroy it
	    // twice.
	    _kref = null;
	    // Natively owned decompressors are never destroyed here.
	    if(!_natively_owned && the_ptr != null)
	    { kdu_stripe_decompressor *_local_kdu_this = the_ptr;
	      if(_local_kdu_this != null) Module1.KduStripeDecompressorDestroy(_local_kdu_this,1u);
	    }
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_stripe_decompressor._get_kref             */
	  ///*****************************************************************/
	  protected internal kdu_stripe_decompressor *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                  Ckdu_stripe_decompressor (construction)      */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_stripe_decompressor(kdu_stripe_decompressor *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*            Ckdu_stripe_decompressor.Finalize_native           */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************    Ckdu_stripe_decompressor.finish    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  finish() {
	    return Module1.dll_import__ckdu_stripe_decompressor_finish_1(_get_kref());
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_stripe_decompressor.Dispose               */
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

	  ~Ckdu_stripe_decompressor()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from running, since Do_dispose has already handled the pointer.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_stripe_decompressor */
}
