using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe class Ckdu_serve
	  : IDisposable
	{
	  /// <summary>
	  /// Native server object. Do_dispose destroys it only when this wrapper owns it.
	  /// </summary>
	  protected kdu_serve *_kref;
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*                    Ckdu_serve.Dispose_native                  */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*                      Ckdu_serve.Do_dispose                    */
	  ///*****************************************************************/
	  protected virtual void
	  Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { kdu_serve *the_ptr = _get_kref();
	    // Clearing the field first makes repeated Dispose calls, and the later finalizer,
	    // harmless.
	    _kref = null;
	    // Natively owned servers are left alone, and only self-owned ones are destroyed here.
	    if(!_natively_owned && the_ptr != null)
	    { kdu_serve *_local_kdu_this = the_ptr;
	      if(_local_kdu_this != null) Module1.KduServeDestroyHandle(_local_kdu_this,1u);
	    }
	  }

	  ///*****************************************************************/
	  ///*                      Ckdu_serve._get_kref                     */
	  ///*****************************************************************/
	  protected internal kdu_serve *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                     Ckdu_serve (construction)                 */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_serve(kdu_serve *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*                    Ckdu_serve.Finalize_native                 */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************    Ckdu_serve.destroy    ***************
	  public void
	  destroy() {
	    // This native operation is separate from Dispose, and the wrapper keeps its pointer
	    // afterwards.
	    Module1.dll_import__ckdu_serve_destroy_1(_get_kref());
	  }

	  ///***************    Ckdu_serve.set_window    ***************
	  public void
	  set_window(Ckdu_window window) {
	    // The window is set with advance off, context 0 and both optional arguments null.
	    bool _local_advance = false;
	    int _local_context_id = 0;
	    Module1.dll_import__ckdu_serve_set_window_1(_get_kref(),window._get_kref(),
	    null, null, _local_advance, _local_context_id);
	  }

	  ///***************    Ckdu_serve.get_window    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_window(Ckdu_window window) {
	    // With no context given, the window is read from context 0.
	    int _euf1_context_id = 0;
	    return Module1.dll_import__ckdu_serve_get_window_1(_get_kref(),
	    window._get_kref(), _euf1_context_id);
	  }

	  ///***************    Ckdu_serve.get_window    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_window(Ckdu_window window, int context_id) {
	    return Module1.dll_import__ckdu_serve_get_window_1(_get_kref(),
	    window._get_kref(), context_id);
	  }

	  ///***************    Ckdu_serve.get_image_done    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  get_image_done() {
	    return Module1.dll_import__ckdu_serve_get_image_done_1(
	    _get_kref());
	  }

	  ///*****************************************************************/
	  ///*                      Ckdu_serve.Dispose                       */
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

	  ~Ckdu_serve()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from releasing this object a second time.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_serve */
}
