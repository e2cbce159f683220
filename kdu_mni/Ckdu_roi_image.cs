using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe partial class Ckdu_roi_image
	  : IDisposable
	{
	  /// <summary>
	  /// Native ROI image behind this wrapper. It is cleared when the wrapper is disposed.
	  /// </summary>
	  protected kdu_roi_image *_kref;
	  /// <summary>
	  /// When true, the native side owns the object and disposal does not destroy it.
	  /// </summary>
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*                 Ckdu_roi_image.Dispose_native                 */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    // The true argument marks an explicit dispose in the shared release logic.
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*                 Ckdu_roi_image._get_kref                      */
	  ///*****************************************************************/
	  protected internal kdu_roi_image *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                   Ckdu_roi_image (construction)               */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_roi_image(kdu_roi_image *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*                 Ckdu_roi_image.Finalize_native                */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    // The false argument marks the finalizer path in the shared release logic.
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*                 Ckdu_roi_image.Dispose                        */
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

	  ~Ckdu_roi_image()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from releasing this object a second time.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_roi_image */
}
