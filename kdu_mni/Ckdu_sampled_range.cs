using System;
using System.Runtime.InteropServices;

namespace kdu_mni
{
	public unsafe class Ckdu_sampled_range
	  : IDisposable
	{
	  /// <summary>
	  /// Native range behind this wrapper. It is freed on disposal only when not natively owned.
	  /// </summary>
	  protected kdu_sampled_range *_kref;
	  protected internal bool _natively_owned;

	  ///*****************************************************************/
	  ///*                Ckdu_sampled_range.Dispose_native              */
	  ///*****************************************************************/
	  private void
	  Dispose_native()
	  { /* Called by application; not by the internal object destructor. */
	    Do_dispose(true); /* We are in the true dispose proceedure, not the
	                         C# object finalizer. */
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_sampled_range.Do_dispose                  */
	  ///*****************************************************************/
	  protected virtual void
	  Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
	  { kdu_sampled_range *the_ptr = _get_kref();
	    // Clearing the field first makes repeated disposal do nothing.
	    _kref = null;
	    // A natively owned range is never deleted here, because its owner frees it.
	    if(!_natively_owned && the_ptr != null)
	    { kdu_sampled_range *_local_kdu_this = the_ptr;
	      if(_local_kdu_this != null) Module1.delete(_local_kdu_this);
	    }
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_sampled_range._get_kref                   */
	  ///*****************************************************************/
	  protected internal kdu_sampled_range *_get_kref()
	  { return _kref; }

	  ///*****************************************************************/
	  ///*                 Ckdu_sampled_range (construction)             */
	  ///*****************************************************************/
	  protected internal
	  Ckdu_sampled_range(kdu_sampled_range *_existing_kref)
	  { _kref = _existing_kref;  _natively_owned = true; }

	  ///*****************************************************************/
	  ///*                Ckdu_sampled_range.Finalize_native             */
	  ///*****************************************************************/
	  private void
	  Finalize_native()
	  { /* Called by the internal object destructor. */
	    Do_dispose(false); /* This is not the dispose proceedure, but the C#
	                          object finalizer. */
	  }

	  ///***************    Ckdu_sampled_range.is_empty    ***************
	  [return: MarshalAs(UnmanagedType.U1)]
	  public bool
	  is_empty() {
	    return Module1.dll_import__ckdu_sampled_range_is_empty_1(
	    _get_kref());
	  }

	  /* Property getter for property .from */
	  ///****************    Ckdu_sampled_range.__get_from    ****************
	  public int
	  __property_get_from() {
	    // Reads the start of the range through a dedicated native getter.
	    return Module1.KduSampledRangeGetValue(
	    _get_kref());
	  }

	  /* Property getter for property .to */
	  ///*****************    Ckdu_sampled_range.__get_to    *****************
	  public int
	  __property_get_to() {
	    // The same native entry point name is used for both reading and writing "to". The argument
	    // count picks which one applies.
	    return Module1.dll_import__ckdu_sampled_range_to_1(
	    _get_kref());
	  }

	  /* Property getter for property .step */
	  ///*****************    Ckdu_sampled_range.__get_step    ****************
	  public int
	  __property_get_step() {
	    return Module1.dll_import__ckdu_sampled_range_step_1(
	    _get_kref());
	  }

	  ///*****************************************************************/
	  ///*                Ckdu_sampled_range.get_remapping_id            */
	  ///*****************************************************************/
	  public int
	  get_remapping_id(int which) {
	    return Module1.dll_import__ckdu_sampled_range_get_remapping_id_1(
	    _get_kref(),which);
	  }

	  /* Property getter for property .context_type */
	  ///************    Ckdu_sampled_range.__get_context_type    *************
	  public int
	  __property_get_context_type() {
	    return Module1.dll_import__ckdu_sampled_range_context_type_1(
	    _get_kref());
	  }

	  /* Property setter for property .from */
	  ///***************    Ckdu_sampled_range.__set_from    ***************
	  public void
	  __property_set_from(int from) {
	    // Writes the start of the range through a dedicated native setter.
	    Module1.KduSampledRangeSetValue(_get_kref(),
	          from);
	  }

	  /* Property setter for property .to */
	  ///****************    Ckdu_sampled_range.__set_to    ****************
	  public void
	  __property_set_to(int to) {
	    // Passing the value as an extra argument selects the setter form of the shared native
	    // name.
	    Module1.dll_import__ckdu_sampled_range_to_1(_get_kref(),
	          to);
	  }

	  /* Property setter for property .step */
	  ///***************    Ckdu_sampled_range.__set_step    ***************
	  public void
	  __property_set_step(int step) {
	    // Passing the value as an extra argument selects the setter form of the shared native
	    // name.
	    Module1.dll_import__ckdu_sampled_range_step_1(_get_kref(),
	          step);
	  }

	  ///***************    Ckdu_sampled_range.set_remapping_id    ***************
	  public void
	  set_remapping_id(int which, int id_val) {
	    Module1.dll_import__ckdu_sampled_range_set_remapping_id_1(
	    _get_kref(),which, id_val);
	  }

	  /* Property setter for property .context_type */
	  ///************    Ckdu_sampled_range.__set_context_type    *************
	  public void
	  __property_set_context_type(int ctp) {
	    Module1.dll_import__ckdu_sampled_range_context_type_1(_get_kref(),
	          ctp);
	  }

	  /* Property accessors for field `from' */
	  public int from {get { int _local_ret =
	      __property_get_from(); return _local_ret; } set { __property_set_from(value); } }

	  /* Property accessors for field `to' */
	  public int to {get { int _local_ret =
	      __property_get_to(); return _local_ret; } set { __property_set_to(value); } }

	  /* Property accessors for field `step' */
	  public int step {get { int _local_ret =
	      __property_get_step(); return _local_ret; } set { __property_set_step(value); } }

	  /* Property accessors for field `context_type' */
	  public int context_type {get { int _local_ret =
	      __property_get_context_type(); return _local_ret; } set { __property_set_context_type(value); } }

	  ///*****************************************************************/
	  ///*                   Ckdu_sampled_range.Dispose                  */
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

	  ~Ckdu_sampled_range()
	  { Dispose(false); }

	  public void Dispose()
	    { /* Don't put Kakadu-specific code here... this is the standard .NET boilerplate */
	    Dispose(true);
	    // Stops the finalizer from running, since Do_dispose has already handled the pointer.
	    GC.SuppressFinalize(this);
	   }

	} /* End of Ckdu_sampled_range */
}
