using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe class Ckdu_sample_allocator
	  : IDisposable
	{
	  /// <summary>
	  /// Native allocator. This wrapper destroys it on disposal only when it is not natively owned.
	  /// </summary>
	  protected kdu_sample_allocator *_kref;
	  /// <summary>
	  /// The constructor shown sets this to true, so the destroy branch in Do_dispose is skipped
	  /// for wrappers built from an existing pointer.
	  /// </summary>
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*               Ckdu_sample_allocator.Dispose_native            */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*               Ckdu_sample_allocator.Do_dispose                */
	  ///*****************************************************************/
	  protected virtual void
	  Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { kdu_sample_allocator *the_ptr = _get_kref();
	    // The field is cleared before the native object is destroyed, so a second Dispose, or the
	    // finalizer, finds null and does nothing.
	    _kref = null;
	    // Only a wrapper that owns a live native object destroys it. Natively owned objects are
	    // left for their owner to free.
	    if(!_natively_owned && the_ptr != null)
	    { kdu_sample_allocator *_local_kdu_this = the_ptr;
	      if(_local_kdu_this != null) Module1.KduSampleAllocatorDestroy(_local_kdu_this,1u);
	    }
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_sample_allocator._get_kref                 */
	  ///*****************************************************************/
	  protected internal kdu_sample_allocator *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                  Ckdu_sample_allocator (construction)         */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_sample_allocator(kdu_sample_allocator *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*               Ckdu_sample_allocator.Finalize_native           */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************   Ckdu_sample_allocator.restart   ***************
	  public void
	  restart() {
	    Module1.dll_import__ckdu_sample_allocator_restart_1(_get_kref());
	  }

	  ///***************   Ckdu_sample_allocator.pre_alloc   ***************
	  public void
	  pre_alloc([MarshalAs(UnmanagedType.U1)] bool use_shorts, int before, int after, int num_requests) {
	    // The arguments are passed in the order the native call expects: shorts flag, before, after,
	    // request count.
	    Module1.dll_import__ckdu_sample_allocator_pre_alloc_1(_get_kref(),
	          use_shorts, before, after,
	          num_requests);
	  }

	  ///***************   Ckdu_sample_allocator.finalize   ***************
	  public void
	  finalize() {
	    // This is the allocator's own operation, not the .NET finalizer.
	    Module1.dll_import__ckdu_sample_allocator_finalize_1(_get_kref());
	  }

	  ///***************   Ckdu_sample_allocator.get_size   ***************
	  public int
	  get_size() {
	    return Module1.dll_import__ckdu_sample_allocator_get_size_1(
	    _get_kref());
	  }

	  ///*****************************************************************/
	  ///*                  Ckdu_sample_allocator.Dispose                */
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

	  ~Ckdu_sample_allocator()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from running, since Do_dispose has already handled the pointer.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_sample_allocator */
}
