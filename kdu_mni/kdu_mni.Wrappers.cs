/*
 * Wraps native codec objects in managed classes. Each class holds a raw pointer to its native
 * instance and forwards calls to static functions on Module1. Most classes keep the pointer in a
 * _kref field, and a _natively_owned flag decides whether disposal frees it. Derived wrappers pass
 * their pointer up to the base constructor cast to the base native type, and a new _get_kref casts
 * it back. Disposal runs Dispose, then Dispose(bool), then Dispose_method or Finalize_method, then
 * Do_dispose, whose bodies written here clear the pointer before any free. Shorter overloads fill
 * fixed defaults and call the fuller overload, and methods that return another native object wrap
 * a non-null pointer in a fresh wrapper and map null to null.
 */
using System;


namespace kdu_mni
{
//////////////////// kdu_window_prefs //////////////////// 

public unsafe class Ckdu_window_prefs :
  IDisposable
{
	/// <summary>
	/// Raw pointer to the native instance. Every forwarding method reads it through _get_kref, and
	/// Do_dispose sets it to null, so after disposal _get_kref returns null and later calls pass a
	/// null pointer on to Module1.
	/// </summary>
	protected kdu_window_prefs *_kref;
	/// <summary>
	/// When true, Do_dispose only drops the pointer and never frees it. The pointer-taking
	/// constructor sets it to true, so a wrapper built that way frees nothing unless other code in
	/// the assembly clears this flag.
	/// </summary>
	protected internal bool _natively_owned;

	/// <summary>
	/// Reached only from Dispose(true), and forwards with in_dispose set to true.
	/// </summary>
	private void Dispose_method()
	{
		Do_dispose(true);
	}

	/// <summary>
	/// The pointer is copied and _kref cleared before the destroy call, so a second disposal finds
	/// null and skips the free. in_dispose is not read, so Dispose(true) and Dispose(false) behave
	/// alike.
	/// </summary>
	protected virtual void Do_dispose(bool in_dispose)
	{
		kdu_window_prefs *kref = this._kref;
		this._kref = null;
		if (!_natively_owned && kref != null)
			Module1.KduWindowPrefsDestroy(kref, 1u);
		return;
	}

	/// <summary>
	/// Returns the stored pointer without any check. Derived classes hide this with a new version
	/// that casts it to their own native type.
	/// </summary>
	protected internal kdu_window_prefs *_get_kref()
	{
		kdu_window_prefs *kref = this._kref;
		return kref;
	}

	/// <summary>
	/// Adopts an existing native object without taking ownership: _natively_owned becomes true, so
	/// disposing this wrapper leaves the native object alive.
	/// </summary>
	protected internal Ckdu_window_prefs(kdu_window_prefs *_existing_kref)
	{
		this._kref = _existing_kref;
		_natively_owned=(true);
		return;
	}

	/// <summary>
	/// Reached only from Dispose(false), and forwards with in_dispose set to false, which
	/// Do_dispose ignores.
	/// </summary>
	private void Finalize_method()
	{
		Do_dispose(false);
	}

	/// <summary>
	/// Forwards the current pointer unchanged, so after Dispose this passes null to the native init
	/// call.
	/// </summary>
	public void init()
	{
		Module1.KduWindowPrefsInit(this._get_kref());
		return;
	}

	/// <summary>
	/// Passes the source's raw pointer to the native assign call. src must not be null, because its
	/// _get_kref is called directly and a null src throws before anything is copied.
	/// </summary>
	public void copy_from(Ckdu_window_prefs src)
	{
		kdu_window_prefs *src_kref = src._get_kref();
		Module1.KduWindowPrefsAssign(this._get_kref(),src_kref);
		return;
	}

	/// <summary>
	/// Hands over pointers the same way as copy_from, but returns the native call's int result
	/// unchanged to the caller.
	/// </summary>
	public int update(Ckdu_window_prefs src)
	{
		kdu_window_prefs *src_kref = src._get_kref();
		return Module1.KduWindowPrefsUpdate(this._get_kref(),src_kref);
	}

	/// <summary>
	/// The one-argument form passes make_required as false, and the two-argument form passes the
	/// caller's value through.
	/// </summary>
	public bool set_pref(int pref_flag)
	{
		return Module1.KduWindowPrefsSetPref(this._get_kref(),pref_flag,false);
	}

	public bool set_pref(int pref_flag, bool make_required)
	{
		return Module1.KduWindowPrefsSetPref(this._get_kref(),pref_flag,make_required);
	}

	/// <summary>
	/// Passes make_required as false; the overload below lets the caller choose.
	/// </summary>
	public void set_max_bandwidth(long max_bw)
	{
		Module1.KduWindowPrefsSetMaxBandwidth(this._get_kref(),max_bw,false);
		return;
	}

	public void set_max_bandwidth(long max_bw, bool make_required)
	{
		Module1.KduWindowPrefsSetMaxBandwidth(this._get_kref(),max_bw,make_required);
		return;
	}

	/// <summary>
	/// The long is cast to uint, which in the default unchecked context keeps only the low 32 bits:
	/// 4294967297 arrives as 1, and -1 arrives as 4294967295. The two-argument overload casts the
	/// same way.
	/// </summary>
	public void set_bandwidth_slice(long bw_slice)
	{
		Module1.KduWindowPrefsSetBandwidthSlice(this._get_kref(),(uint) bw_slice,false);
		return;
	}

	public void set_bandwidth_slice(long bw_slice, bool make_required)
	{
		Module1.KduWindowPrefsSetBandwidthSlice(this._get_kref(),(uint) bw_slice,make_required);
		return;
	}

	/// <summary>
	/// space is cast straight to jp2_colour_space with no range check, so any int value reaches the
	/// native call.
	/// </summary>
	public int get_colour_description_priority(int space, int prec, byte approx)
	{
		return Module1.KduWindowPrefsGetColourDescriptionPriority(this._get_kref(),(jp2_colour_space) space,prec,approx);
	}
    
	/// <summary>
	/// true comes from Dispose and goes to Dispose_method; false goes to Finalize_method. Both
	/// paths end in Do_dispose.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing) {
			Dispose_method();
		} else {
			Finalize_method();
		}
	}
	/// <summary>
	/// SuppressFinalize runs after disposal has finished, so the runtime does not also finalize
	/// this object.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

//////////////////// kdu_worker //////////////////// 

public unsafe partial class Ckdu_worker :
  IDisposable
{
	/// <summary>
	/// Holds the worker's native pointer, which callers read through _get_kref as in the other
	/// wrappers.
	/// </summary>
	protected kdu_worker *_kref;
	protected internal bool _natively_owned;

	private void Dispose_method()
	{
		Do_dispose(true);
	}

	protected internal kdu_worker *_get_kref()
	{
		kdu_worker *kref = this._kref;
		return kref;
	}

	/// <summary>
	/// Adopts the pointer and marks it natively owned, so disposal through this wrapper does not
	/// free it.
	/// </summary>
	protected internal Ckdu_worker(kdu_worker *_existing_kref)
	{
		this._kref = _existing_kref;
		_natively_owned=(true);
		return;
	}

	private void Finalize_method()
	{
		Do_dispose(false);
	}
    
	/// <summary>
	/// Routes to Dispose_method or Finalize_method in the same way as the Ckdu_window_prefs
	/// wrapper.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing) {
			Dispose_method();
		} else {
			Finalize_method();
		}
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

//////////////////// mj2_source //////////////////// 

public unsafe class Cmj2_source :
  IDisposable
{
	protected mj2_source *_kref;
	protected internal bool _natively_owned;

	private void Dispose_method()
	{
		Do_dispose(true);
	}

	/// <summary>
	/// Uses Module1.delete instead of a type-specific destroy call, under the same null and
	/// ownership checks, and clears _kref first.
	/// </summary>
	protected virtual void Do_dispose(bool in_dispose)
	{
		mj2_source *kref = this._kref;
		this._kref = null;
		if (!_natively_owned && kref != null)
			Module1.delete(kref);
		return;
	}

	protected internal mj2_source *_get_kref()
	{
		mj2_source *kref = this._kref;
		return kref;
	}

	protected internal Cmj2_source(mj2_source *_existing_kref)
	{
		this._kref = _existing_kref;
		_natively_owned=(true);
		return;
	}

	private void Finalize_method()
	{
		Do_dispose(false);
	}

	/// <summary>
	/// Returns the native set-state flag as it comes back; nothing is cached on the managed side.
	/// </summary>
	public bool exists()
	{
		return Module1.Mj2SourceIsSet(this._get_kref());
	}

	public void close()
	{
		Module1.Mj2SourceClose(this._get_kref());
		return;
	}

	/// <summary>
	/// Each call with a non-null result builds a new Cjp2_family_src around the same native
	/// pointer, so two calls give two distinct wrapper objects. A null native result becomes null.
	/// </summary>
	public Cjp2_family_src get_ultimate_src()
	{
		Cjp2_family_src result;
		jp2_family_src *retval;
		retval = Module1.Mj2SourceGetUltimateSrc(this._get_kref());
		if (retval == null)
			result = null;
		else
			result = new Cjp2_family_src(retval);
		return result;
	}

	/// <summary>
	/// prev_track_idx is cast to uint like the bandwidth slice, so only its low 32 bits reach the
	/// native call.
	/// </summary>
	public long get_next_track(long prev_track_idx)
	{
		return Module1.Mj2SourceGetNextTrack(this._get_kref(),(uint) prev_track_idx);
	}

	/// <summary>
	/// track_idx is truncated to uint before the call, in the same way as in get_next_track.
	/// </summary>
	public int get_track_type(long track_idx)
	{
		return Module1.Mj2SourceGetTrackType(this._get_kref(),(uint) track_idx);
	}

	/// <summary>
	/// Maps null the same way as get_ultimate_src, and makes a new Cmj2_video_source on every call
	/// that returns a pointer.
	/// </summary>
	public Cmj2_video_source access_video_track(long track_idx)
	{
		Cmj2_video_source result;
		mj2_video_source *retval;
		retval = Module1.Mj2SourceAccessVideoTrack(this._get_kref(),(uint) track_idx);
		if (retval == null)
			result = null;
		else
			result = new Cmj2_video_source(retval);
		return result;
	}
    
	protected virtual void Dispose(bool disposing)
	{
		if (disposing) {
			Dispose_method();
		} else {
			Finalize_method();
		}
	}
	/// <summary>
	/// Runs the same Dispose chain as the other wrappers. Because the constructor marks the pointer
	/// natively owned, this usually just clears it.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

//////////////////// mj2_target //////////////////// 

public unsafe class Cmj2_target
{
	/// <summary>
	/// Holds a native handle as an IntPtr instead of a typed pointer. The constructor leaves it at
	/// its default value, and nothing in this class assigns it.
	/// </summary>
	protected internal IntPtr _kval;
	public Cmj2_target()
	{
		return;
	}
}

//////////////////// ads_params //////////////////// 

public unsafe class Cads_params :
  Ckdu_params
{

	/// <summary>
	/// The new modifier hides the base accessor. The cast is valid only because _kref holds the
	/// ads_params pointer passed to the constructor, and the same pattern holds for every params
	/// class here.
	/// </summary>
	protected internal new ads_params *_get_kref()
	{
		ads_params *kref = (ads_params*) this._kref;
		return kref;
	}

	protected internal  Cads_params(ads_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// atk_params //////////////////// 

public unsafe class Catk_params :
  Ckdu_params
{

	protected internal new atk_params *_get_kref()
	{
		atk_params *kref = (atk_params*) this._kref;
		return kref;
	}

	protected internal  Catk_params(atk_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// cod_params //////////////////// 

public unsafe class Ccod_params :
  Ckdu_params
{

	protected internal new cod_params *_get_kref()
	{
		cod_params *kref = (cod_params*) this._kref;
		return kref;
	}

	protected internal  Ccod_params(cod_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}

	/// <summary>
	/// Only val is passed to Module1 and the wrapped pointer is never read, so the result does not
	/// depend on this instance.
	/// </summary>
	public bool is_valid_decomp_terminator(int val)
	{
		return Module1.CodParamsIsValidDecompTerminator(val);
	}

	/// <summary>
	/// Like is_valid_decomp_terminator, this sends only val to the native call and returns its
	/// result unchanged.
	/// </summary>
	public int transpose_decomp(int val)
	{
		return Module1.CodParamsTransposeDecomp(val);
	}
}

//////////////////// crg_params //////////////////// 

public unsafe class Ccrg_params :
  Ckdu_params
{

	protected internal new crg_params *_get_kref()
	{
		crg_params *kref = (crg_params*) this._kref;
		return kref;
	}

	protected internal  Ccrg_params(crg_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// dfs_params //////////////////// 

public unsafe class Cdfs_params :
  Ckdu_params
{

	protected internal new dfs_params *_get_kref()
	{
		dfs_params *kref = (dfs_params*) this._kref;
		return kref;
	}

	protected internal  Cdfs_params(dfs_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// jp2_input_box //////////////////// 

public unsafe partial class Cjp2_input_box :
  Ckdu_compressed_source
{

	protected internal new jp2_input_box *_get_kref()
	{
		jp2_input_box *kref = (jp2_input_box*) this._kref;
		return kref;
	}

	protected internal  Cjp2_input_box(jp2_input_box *_existing_kref)
  : base((kdu_compressed_source*) _existing_kref)
	{
		return;
	}

	public bool exists()
	{
		return Module1.Jp2InputBoxExists(this._get_kref());
	}

	/// <summary>
	/// Builds a temporary Cjp2_locator and passes it to the two-argument open. The finally block
	/// disposes the locator even if open throws, and the caller never sees it.
	/// </summary>
	public bool open(Cjp2_family_src src)
	{
		bool result;
		Cjp2_locator loc = null;
		loc = new Cjp2_locator();
		try
		{
			result = this.open((Cjp2_family_src) src, (Cjp2_locator) loc);
		}
		finally
		{
			loc.Dispose();
		}
		return result;
	}

	public bool has_caching_source()
	{
		return Module1.Jp2InputBoxHasCachingSource(this._get_kref());
	}

	public long get_box_type()
	{
		return Module1.Jp2InputBoxGetBoxType(this._get_kref());
	}

	public int get_box_header_length()
	{
		return Module1.Jp2InputBoxGetBoxHeaderLength(this._get_kref());
	}

	public long get_remaining_bytes()
	{
		return Module1.Jp2InputBoxGetRemainingBytes(this._get_kref());
	}

	public long get_box_bytes()
	{
		return Module1.Jp2InputBoxGetBoxBytes(this._get_kref());
	}

	public bool is_complete()
	{
		return Module1.Jp2InputBoxIsComplete(this._get_kref());
	}

	/// <summary>
	/// Calls the two-argument overload with true as its second argument.
	/// </summary>
	public bool set_codestream_scope(long codestream_id)
	{
		return this.set_codestream_scope(codestream_id,true);
	}
}

//////////////////// jp2_output_box //////////////////// 

public unsafe partial class Cjp2_output_box :
  Ckdu_compressed_target
{

	protected internal new jp2_output_box *_get_kref()
	{
		jp2_output_box *kref = (jp2_output_box*) this._kref;
		return kref;
	}

	protected internal  Cjp2_output_box(jp2_output_box *_existing_kref)
  : base((kdu_compressed_target*) _existing_kref)
	{
		return;
	}

	public bool exists()
	{
		return Module1.Jp2OutputBoxExists(this._get_kref());
	}

	/// <summary>
	/// Calls the three-argument open with false as its last argument. The Cjp2_family_tgt form and
	/// open_next fill the same false.
	/// </summary>
	public void open(Cjp2_output_box super_box, long box_type)
	{
		this.open(super_box,box_type,false);
		return;
	}

	public void open(Cjp2_family_tgt tgt, long box_type)
	{
		this.open(tgt,box_type,false);
		return;
	}

	public void open_next(long box_type)
	{
		this.open_next(box_type,false);
		return;
	}

	public long get_box_type()
	{
		return Module1.Jp2OutputBoxGetBoxType(this._get_kref());
	}

	public long get_box_length()
	{
		return Module1.Jp2OutputBoxGetBoxLength(this._get_kref());
	}

	public int get_header_length()
	{
		return Module1.Jp2OutputBoxGetHeaderLength(this._get_kref());
	}

	public void set_rubber_length()
	{
		Module1.Jp2OutputBoxSetRubberLength(this._get_kref());
		return;
	}

	/// <summary>
	/// The C# argument type picks which WriteBoxValue overload runs: byte here, short and int in
	/// the next two forms.
	/// </summary>
	public bool write(byte byte_)
	{
		return Module1.WriteBoxValue(this._get_kref(),byte_);
	}

	public bool write(short word)
	{
		return Module1.WriteBoxValue(this._get_kref(),word);
	}

	public bool write(int dword)
	{
		return Module1.WriteBoxValue(this._get_kref(),dword);
	}

	/// <summary>
	/// The long is cast to uint before it goes to WriteBoxValue. In the default unchecked context,
	/// 4294967296 arrives as 0 and 4294967297 as 1.
	/// </summary>
	public bool write(long dword)
	{
		return Module1.WriteBoxValue(this._get_kref(),(uint) dword);
	}
}

//////////////////// jp2_threadsafe_family_src //////////////////// 

public unsafe class Cjp2_threadsafe_family_src :
  Cjp2_family_src
{

	/// <summary>
	/// Reads the pointer from the base's NativePointer, not from a _kref field, and casts it to the
	/// thread-safe type. The cast holds because the constructor passed this same pointer to the
	/// base.
	/// </summary>
	protected internal new jp2_threadsafe_family_src *_get_kref()
	{
		jp2_threadsafe_family_src *kref = (jp2_threadsafe_family_src*) this.NativePointer;
		return kref;
	}

	/// <summary>
	/// Passes the pointer to the Cjp2_family_src constructor cast to jp2_family_src*, which is the
	/// form NativePointer later returns.
	/// </summary>
	protected internal  Cjp2_threadsafe_family_src(jp2_threadsafe_family_src *_existing_kref)
  : base((jp2_family_src*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_analysis //////////////////// 

public unsafe class Ckdu_analysis :
  Ckdu_push_ifc
{

	protected override unsafe void Do_dispose(bool in_dispose)
	{
		// This override replaces the base disposal for this type. The native object is freed with
		// delete only when the wrapper owns it, and _kref is cleared first so repeated disposal
		// sees null.
		kdu_analysis *kref = (kdu_analysis*) this._kref;
		this._kref = null;
		if (!_natively_owned && kref != null)
			Module1.delete(kref);
		return;
	}

	protected internal new kdu_analysis *_get_kref()
	{
		kdu_analysis *kref = (kdu_analysis*) this._kref;
		return kref;
	}

	/// <summary>
	/// The base stores the pointer cast to kdu_push_ifc*. The Do_dispose override casts it back, so
	/// Module1.delete receives a kdu_analysis* and not the base type.
	/// </summary>
	protected internal  Ckdu_analysis(kdu_analysis *_existing_kref)
  : base((kdu_push_ifc*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_cache //////////////////// 

public unsafe partial class Ckdu_cache :
  Ckdu_compressed_source
{

	protected internal new kdu_cache *_get_kref()
	{
		kdu_cache *kref = (kdu_cache*) this._kref;
		return kref;
	}

	protected internal  Ckdu_cache(kdu_cache *_existing_kref)
  : base((kdu_compressed_source*) _existing_kref)
	{
		return;
	}

	/// <summary>
	/// The shorter forms call the full overload with add_as_most_recent set to true and the last
	/// flag set to false. The eight-argument form keeps the caller's add_as_most_recent and still
	/// passes false last.
	/// </summary>
	public void add_to_databin(int databin_class, long codestream_id, long databin_id, byte[] data, int offset, int num_bytes, bool is_final)
	{
		this.add_to_databin(databin_class,codestream_id,databin_id,data,offset,num_bytes,is_final,true,false);
		return;
	}

	public void add_to_databin(int databin_class, long codestream_id, long databin_id, byte[] data, int offset, int num_bytes, bool is_final, bool add_as_most_recent)
	{
		this.add_to_databin(databin_class,codestream_id,databin_id,data,offset,num_bytes,is_final,add_as_most_recent,false);
		return;
	}

	/// <summary>
	/// Passes null as the fourth argument of the full overload.
	/// </summary>
	public int get_databin_length(int databin_class, long codestream_id, long databin_id)
	{
		return this.get_databin_length(databin_class,codestream_id,databin_id,null);
	}

	/// <summary>
	/// Passes false as the final argument; get_next_mru_databin fills the same default.
	/// </summary>
	public long get_next_lru_databin(int databin_class, long codestream_id, long databin_id)
	{
		return this.get_next_lru_databin(databin_class,codestream_id,databin_id,false);
	}

	public long get_next_mru_databin(int databin_class, long codestream_id, long databin_id)
	{
		return this.get_next_mru_databin(databin_class,codestream_id,databin_id,false);
	}

	/// <summary>
	/// Both lock methods are empty virtual methods, so calling them on this class has no effect
	/// unless a subclass overrides them.
	/// </summary>
	public virtual void acquire_lock()
	{
		return;
	}

	public virtual void release_lock()
	{
		return;
	}

	public long get_peak_cache_memory()
	{
		return Module1.KduCacheGetPeakCacheMemory(this._get_kref());
	}

	public long get_transferred_bytes(int databin_class)
	{
		// databin_class goes to the native call unchanged, with no range check on the managed
		// side.
		return Module1.KduCacheGetTransferredBytes(this._get_kref(),databin_class);
	}
}

//////////////////// kdu_clientx //////////////////// 

public unsafe class Ckdu_clientx :
  Ckdu_client_translator
{

	protected internal new kdu_clientx *_get_kref()
	{
		kdu_clientx *kref = (kdu_clientx*) this._kref;
		return kref;
	}

	protected internal  Ckdu_clientx(kdu_clientx *_existing_kref)
  : base((kdu_client_translator*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_compressed_source_nonnative //////////////////// 

public unsafe partial class Ckdu_compressed_source_nonnative :
  Ckdu_compressed_source
{

	protected internal new kdu_compressed_source_nonnative *_get_kref()
	{
		kdu_compressed_source_nonnative *kref = (kdu_compressed_source_nonnative*) this._kref;
		return kref;
	}

	protected internal  Ckdu_compressed_source_nonnative(kdu_compressed_source_nonnative *_existing_kref)
  : base((kdu_compressed_source*) _existing_kref)
	{
		return;
	}

	/// <summary>
	/// These overrides return fixed results: get_capabilities gives 0, seek and the two scope
	/// setters give false, and get_pos gives 0. A subclass can override them again.
	/// </summary>
	public override int get_capabilities()
	{
		return 0;
	}

	public override bool seek(long offset)
	{
		return false;
	}

	public override long get_pos()
	{
		return 0;
	}

	public override bool set_tileheader_scope(int tnum, int num_tiles)
	{
		return false;
	}

	public override bool set_precinct_scope(long unique_id)
	{
		return false;
	}

	/// <summary>
	/// Returns 0 here; because the method is virtual, a subclass can supply its own count.
	/// </summary>
	public virtual int post_read(int num_bytes)
	{
		return 0;
	}
}

//////////////////// kdu_compressed_target_nonnative //////////////////// 

public unsafe partial class Ckdu_compressed_target_nonnative :
  Ckdu_compressed_target
{

	protected internal new kdu_compressed_target_nonnative *_get_kref()
	{
		kdu_compressed_target_nonnative *kref = (kdu_compressed_target_nonnative*) this._kref;
		return kref;
	}

	protected internal  Ckdu_compressed_target_nonnative(kdu_compressed_target_nonnative *_existing_kref)
  : base((kdu_compressed_target*) _existing_kref)
	{
		return;
	}

	/// <summary>
	/// The rewrite calls report false, and set_target_size ignores its argument, unless a subclass
	/// overrides them.
	/// </summary>
	public override bool start_rewrite(long backtrack)
	{
		return false;
	}

	public override bool end_rewrite()
	{
		return false;
	}

	public override void set_target_size(long num_bytes)
	{
		return;
	}

	/// <summary>
	/// Returns false unless a subclass overrides it.
	/// </summary>
	public virtual bool post_write(int num_bytes)
	{
		return false;
	}
}

//////////////////// kdu_compressed_video_source //////////////////// 

public unsafe class Ckdu_compressed_video_source :
  Ckdu_compressed_source
{

	protected internal new kdu_compressed_video_source *_get_kref()
	{
		kdu_compressed_video_source *kref = (kdu_compressed_video_source*) this._kref;
		return kref;
	}

	protected internal  Ckdu_compressed_video_source(kdu_compressed_video_source *_existing_kref)
  : base((kdu_compressed_source*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_compressed_video_target //////////////////// 

public unsafe class Ckdu_compressed_video_target :
  Ckdu_compressed_target
{

	protected internal new kdu_compressed_video_target *_get_kref()
	{
		kdu_compressed_video_target *kref = (kdu_compressed_video_target*) this._kref;
		return kref;
	}

	protected internal  Ckdu_compressed_video_target(kdu_compressed_video_target *_existing_kref)
  : base((kdu_compressed_target*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_decoder //////////////////// 

public unsafe class Ckdu_decoder :
  Ckdu_pull_ifc
{

	/// <summary>
	/// in_dispose is not read, so Dispose(false) frees an owned object just as Dispose(true) does.
	/// _kref is cleared first, so a repeated disposal is skipped.
	/// </summary>
	protected override unsafe void Do_dispose(bool in_dispose)
	{
		kdu_decoder *kref = (kdu_decoder*) this._kref;
		this._kref = null;
		if (!_natively_owned && kref != null)
			Module1.delete(kref);
		return;
	}

	protected internal new kdu_decoder *_get_kref()
	{
		kdu_decoder *kref = (kdu_decoder*) this._kref;
		return kref;
	}

	protected internal  Ckdu_decoder(kdu_decoder *_existing_kref)
  : base((kdu_pull_ifc*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_encoder //////////////////// 

public unsafe class Ckdu_encoder :
  Ckdu_push_ifc
{

	/// <summary>
	/// Follows the same disposal steps as Ckdu_decoder, with the pointer cast to kdu_encoder*
	/// before it goes to delete.
	/// </summary>
	protected override unsafe void Do_dispose(bool in_dispose)
	{
		kdu_encoder *kref = (kdu_encoder*) this._kref;
		this._kref = null;
		if (!_natively_owned && kref != null)
			Module1.delete(kref);
		return;
	}

	protected internal new kdu_encoder *_get_kref()
	{
		kdu_encoder *kref = (kdu_encoder*) this._kref;
		return kref;
	}

	protected internal  Ckdu_encoder(kdu_encoder *_existing_kref)
  : base((kdu_push_ifc*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_message_formatter //////////////////// 

public unsafe class Ckdu_message_formatter :
  Ckdu_message
{

	protected internal new kdu_message_formatter *_get_kref()
	{
		kdu_message_formatter *kref = (kdu_message_formatter*) this._kref;
		return kref;
	}

	protected internal  Ckdu_message_formatter(kdu_message_formatter *_existing_kref)
  : base((kdu_message*) _existing_kref)
	{
		return;
	}

	public void set_master_indent(int val)
	{
		Module1.KduMessageFormatterSetMasterIndent(this._get_kref(),val);
		return;
	}

	/// <summary>
	/// new hides the base flush(). It calls flush(false), which dispatches to whatever flush(bool)
	/// override the runtime type has.
	/// </summary>
	public new void flush()
	{
		this.flush(false);
		return;
	}
}

//////////////////// kdu_servex //////////////////// 

public unsafe partial class Ckdu_servex :
  Ckdu_serve_target
{

	protected internal new kdu_servex *_get_kref()
	{
		kdu_servex *kref = (kdu_servex*) this._kref;
		return kref;
	}

	protected internal  Ckdu_servex(kdu_servex *_existing_kref)
  : base((kdu_serve_target*) _existing_kref)
	{
		return;
	}

	public void close()
	{
		Module1.KduServexClose(this._get_kref());
		return;
	}

	public void trim_resources()
	{
		Module1.KduServexTrimResources(this._get_kref());
		return;
	}

	/// <summary>
	/// Passes null for component_subs and for the final argument. The next overload keeps the
	/// caller's component_subs and fills only the final null.
	/// </summary>
	public bool get_codestream_siz_info(int codestream_id, Ckdu_dims image_dims, Ckdu_dims tile_partition, Ckdu_dims tile_indices, ref int num_components, ref int num_output_components, ref int max_discard_levels, ref int max_quality_layers)
	{
		return this.get_codestream_siz_info(codestream_id,image_dims,tile_partition,tile_indices,ref num_components,ref num_output_components,ref max_discard_levels,ref max_quality_layers,null,null);
	}

	public bool get_codestream_siz_info(int codestream_id, Ckdu_dims image_dims, Ckdu_dims tile_partition, Ckdu_dims tile_indices, ref int num_components, ref int num_output_components, ref int max_discard_levels, ref int max_quality_layers, Ckdu_coords component_subs)
	{
		return this.get_codestream_siz_info(codestream_id,image_dims,tile_partition,tile_indices,ref num_components,ref num_output_components,ref max_discard_levels,ref max_quality_layers,component_subs,null);
	}

	/// <summary>
	/// Both shorter rd_info forms fill the missing trailing arrays with null before calling the
	/// full overload.
	/// </summary>
	public bool get_codestream_rd_info(int codestream_id, ref int num_layer_slopes, ref int num_layer_lengths)
	{
		return this.get_codestream_rd_info(codestream_id,ref num_layer_slopes,ref num_layer_lengths,null,null);
	}

	public bool get_codestream_rd_info(int codestream_id, ref int num_layer_slopes, ref int num_layer_lengths, int[] layer_log_slopes)
	{
		return this.get_codestream_rd_info(codestream_id,ref num_layer_slopes,ref num_layer_lengths,layer_log_slopes,null);
	}
}

//////////////////// kdu_simple_file_source //////////////////// 

public unsafe class Ckdu_simple_file_source :
  Ckdu_compressed_source
{

	protected internal new kdu_simple_file_source *_get_kref()
	{
		kdu_simple_file_source *kref = (kdu_simple_file_source*) this._kref;
		return kref;
	}

	protected internal  Ckdu_simple_file_source(kdu_simple_file_source *_existing_kref)
  : base((kdu_compressed_source*) _existing_kref)
	{
		return;
	}

	public bool exists()
	{
		return Module1.KduSimpleFileSourceExists(this._get_kref());
	}
}

//////////////////// kdu_simple_file_target //////////////////// 

public unsafe class Ckdu_simple_file_target :
  Ckdu_compressed_target
{

	protected internal new kdu_simple_file_target *_get_kref()
	{
		kdu_simple_file_target *kref = (kdu_simple_file_target*) this._kref;
		return kref;
	}

	protected internal  Ckdu_simple_file_target(kdu_simple_file_target *_existing_kref)
  : base((kdu_compressed_target*) _existing_kref)
	{
		return;
	}

	public bool exists()
	{
		return Module1.KduSimpleFileTargetExists(this._get_kref());
	}
}

//////////////////// kdu_synthesis //////////////////// 

public unsafe class Ckdu_synthesis :
  Ckdu_pull_ifc
{

	/// <summary>
	/// Follows the same ownership-checked disposal as Ckdu_decoder, with the pointer cast to
	/// kdu_synthesis* first.
	/// </summary>
	protected override unsafe void Do_dispose(bool in_dispose)
	{
		kdu_synthesis *kref = (kdu_synthesis*) this._kref;
		this._kref = null;
		if (!_natively_owned && kref != null)
			Module1.delete(kref);
		return;
	}

	protected internal new kdu_synthesis *_get_kref()
	{
		kdu_synthesis *kref = (kdu_synthesis*) this._kref;
		return kref;
	}

	protected internal  Ckdu_synthesis(kdu_synthesis *_existing_kref)
  : base((kdu_pull_ifc*) _existing_kref)
	{
		return;
	}
}

//////////////////// kdu_thread_env //////////////////// 

public unsafe class Ckdu_thread_env :
  Ckdu_thread_entity
{

	/// <summary>
	/// Reads the base's NativeReference and casts it to kdu_thread_env*, which holds because the
	/// constructor handed that same pointer to the base.
	/// </summary>
	protected internal new kdu_thread_env *_get_kref()
	{
		kdu_thread_env *kref = (kdu_thread_env*) this.NativeReference;
		return kref;
	}

	protected internal  Ckdu_thread_env(kdu_thread_env *_existing_kref)
  : base((kdu_thread_entity*) _existing_kref)
	{
		return;
	}

	/// <summary>
	/// Wraps the native state pointer in an IntPtr; a null native pointer becomes IntPtr.Zero.
	/// </summary>
	public IntPtr get_state()
	{
		return new IntPtr((void*) Module1.KduThreadEnvGetState(this._get_kref()));
	}

	/// <summary>
	/// Each non-null result is wrapped in a new Ckdu_thread_env, so comparing two results by
	/// reference does not show whether they wrap the same native object. Null maps to null.
	/// </summary>
	public Ckdu_thread_env get_current_thread_env()
	{
		Ckdu_thread_env result;
		kdu_thread_env *retval;
		retval = Module1.GetThreadEnv(this._get_kref());
		if (retval == null)
			result = null;
		else
			result = new Ckdu_thread_env(retval);
		return result;
	}
}

//////////////////// kdu_thread_safe_message //////////////////// 

public unsafe class Ckdu_thread_safe_message :
  Ckdu_message
{

	protected internal new kdu_thread_safe_message *_get_kref()
	{
		kdu_thread_safe_message *kref = (kdu_thread_safe_message*) this._kref;
		return kref;
	}

	protected internal  Ckdu_thread_safe_message(kdu_thread_safe_message *_existing_kref)
  : base((kdu_message*) _existing_kref)
	{
		return;
	}

	/// <summary>
	/// Calls flush(false), which in this class does nothing.
	/// </summary>
	public new void flush()
	{
		this.flush(false);
		return;
	}

	/// <summary>
	/// This override is empty, so flushing has no effect here unless a subclass overrides it again;
	/// start_message is empty in the same way.
	/// </summary>
	public override void flush(bool end_of_message)
	{
		return;
	}

	public override void start_message()
	{
		return;
	}
}

//////////////////// mcc_params //////////////////// 

public unsafe class Cmcc_params :
  Ckdu_params
{

	protected internal new mcc_params *_get_kref()
	{
		mcc_params *kref = (mcc_params*) this._kref;
		return kref;
	}

	protected internal  Cmcc_params(mcc_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// mco_params //////////////////// 

public unsafe class Cmco_params :
  Ckdu_params
{

	protected internal new mco_params *_get_kref()
	{
		mco_params *kref = (mco_params*) this._kref;
		return kref;
	}

	protected internal  Cmco_params(mco_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// mct_params //////////////////// 

public unsafe class Cmct_params :
  Ckdu_params
{

	protected internal new mct_params *_get_kref()
	{
		mct_params *kref = (mct_params*) this._kref;
		return kref;
	}

	protected internal  Cmct_params(mct_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// org_params //////////////////// 

public unsafe class Corg_params :
  Ckdu_params
{

	protected internal new org_params *_get_kref()
	{
		org_params *kref = (org_params*) this._kref;
		return kref;
	}

	protected internal  Corg_params(org_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// poc_params //////////////////// 

public unsafe class Cpoc_params :
  Ckdu_params
{

	protected internal new poc_params *_get_kref()
	{
		poc_params *kref = (poc_params*) this._kref;
		return kref;
	}

	protected internal  Cpoc_params(poc_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// qcd_params //////////////////// 

public unsafe class Cqcd_params :
  Ckdu_params
{

	protected internal new qcd_params *_get_kref()
	{
		qcd_params *kref = (qcd_params*) this._kref;
		return kref;
	}

	protected internal  Cqcd_params(qcd_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// rgn_params //////////////////// 

public unsafe class Crgn_params :
  Ckdu_params
{

	protected internal new rgn_params *_get_kref()
	{
		rgn_params *kref = (rgn_params*) this._kref;
		return kref;
	}

	protected internal  Crgn_params(rgn_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

//////////////////// siz_params //////////////////// 

public unsafe partial class Csiz_params :
  Ckdu_params
{

	protected internal new siz_params *_get_kref()
	{
		siz_params *kref = (siz_params*) this._kref;
		return kref;
	}

	protected internal  Csiz_params(siz_params *_existing_kref)
  : base((kdu_params*) _existing_kref)
	{
		return;
	}
}

}
