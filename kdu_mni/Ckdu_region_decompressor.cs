using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe partial class Ckdu_region_decompressor
	  : IDisposable
	{
	  /// <summary>
	  /// Native object behind this wrapper. It becomes null after disposal, and calls made after
	  /// that pass null to the native side.
	  /// </summary>
	  protected kdu_region_decompressor *_kref;
	  /// <summary>
	  /// When true, the native side owns the object and disposal only drops the reference.
	  /// </summary>
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*            Ckdu_region_decompressor.Dispose_native            */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    // The true argument tells the shared release logic this is an explicit Dispose.
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*           Ckdu_region_decompressor._get_kref                  */
	  ///*****************************************************************/
	  protected internal kdu_region_decompressor *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*            Ckdu_region_decompressor (construction)            */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_region_decompressor(kdu_region_decompressor *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*            Ckdu_region_decompressor.Finalize_native           */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    // The false argument tells the shared release logic this is the finalizer path.
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************   Ckdu_region_decompressor.set_white_stretch  ***************
	  public void
	  set_white_stretch(int white_stretch_precision) {
	    Module1.dll_import__ckdu_region_decompressor_set_white_stretch_1(_get_kref(),
	          white_stretch_precision);
	  }

	  ///***************   Ckdu_region_decompressor.set_interpolation_behaviour  ***************
	  public void
	  set_interpolation_behaviour(float max_overshoot, int zero_overshoot_threshold) {
	    // Both arguments are passed in the order the native call expects them.
	    Module1.dll_import__ckdu_region_decompressor_set_interpolation_behaviour_1(
	          _get_kref(),max_overshoot,
	          zero_overshoot_threshold);
	  }

	  ///***************   Ckdu_region_decompressor.finish    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  finish() {
	    return Module1.dll_import__ckdu_region_decompressor_finish_1(_get_kref(),
	    null);
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_region_decompressor.Dispose               */
	  ///*****************************************************************/
	  protected virtual void
	  Dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { if(in_dispose) { /* Do normal dispose sequence. */
	        // An explicit dispose releases the native object now instead of waiting for the
	        // collector.
	        Dispose_native();
	    } else { /* This block applies if we are the dispose proceedure called by
	                the garbage collector. */
	        Finalize_native();
	    }
	  }

	  ~Ckdu_region_decompressor()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from running a second release on this object.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_region_decompressor */
}
