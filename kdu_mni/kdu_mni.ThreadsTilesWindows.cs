/*
 * Wraps native thread-entity, TIFF-directory, window and window-model objects in managed classes
 * that forward each call to a Module1 function, passing the held pointer first. Before each call,
 * arguments are converted: IntPtr queue handles are reinterpreted as typed queue pointers, and
 * long tag, box and sequence values are narrowed to uint. A non-null native pointer returned by a
 * call gets a new managed wrapper, and a null one becomes null. Where Do_dispose is shown,
 * disposal clears the stored pointer and then destroys the native object only when _natively_owned
 * is false; wrappers built from an existing pointer are marked natively owned and only drop their
 * reference.
 */
using System;

namespace kdu_mni {
	public partial class Ckdu_thread_entity : IDisposable {
		/// <summary>
		/// Raw native object that every method below passes straight to Module1 through _get_kref.
		/// Nothing here checks it for null, so callers must keep it pointing at a live object.
		/// </summary>
		protected unsafe kdu_thread_entity *NativeReference;
		/// <summary>
		/// True when the native side owns the object. Disposal must then leave the object alive.
		/// </summary>
		protected internal Boolean _natively_owned;
		protected internal unsafe kdu_thread_entity *_get_kref()
		{
			return NativeReference;
		}
		/// <summary>
		/// Wraps a pointer that already exists and marks it natively owned, so this wrapper never
		/// becomes responsible for freeing it.
		/// </summary>
		protected internal unsafe Ckdu_thread_entity(kdu_thread_entity *_existing_kref)
		{
			NativeReference = _existing_kref;
			_natively_owned = true;
		}
		public void pre_destroy()
		{
			 {  unsafe { Module1.kdu_thread_entity_pre_destroy(_get_kref()); }  } ;
		}
		public Boolean exists()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_exists(_get_kref()); }  } ;
			return res;
		}
		public Boolean is_group_owner()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_is_group_owner(_get_kref()); }  } ;
			return res;
		}
		/// <summary>
		/// A null native result comes back as null, not as an empty wrapper. A non-null result gets
		/// a fresh wrapper on every call, so two calls never return the same managed instance even
		/// for the same native entity.
		/// </summary>
		public Ckdu_thread_entity get_current_thread_entity()
		{
			Ckdu_thread_entity res;
			 { unsafe { kdu_thread_entity *new_kref;
				new_kref=Module1.kdu_thread_entity_get_current_thread_entity(_get_kref()); if (new_kref == null) { res = null; } else { res = new Ckdu_thread_entity(new_kref); } }  } ;
			return res;
		}
		public void create()
		{
			// Zero is the default affinity, so create() behaves exactly like create(0).
			long cpu_affinity = 0;
			 {  unsafe { Module1.kdu_thread_entity_create(_get_kref(),cpu_affinity); }  } ;
		}
		public void create(long cpu_affinity)
		{
			 {  unsafe { Module1.kdu_thread_entity_create(_get_kref(),cpu_affinity); }  } ;
		}
		public Boolean destroy()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_destroy(_get_kref()); }  } ;
			return res;
		}
		public int get_num_threads()
		{
			int res;
			 {  unsafe { res = Module1.kdu_thread_entity_get_num_threads(_get_kref()); }  } ;
			return res;
		}
		public Boolean add_thread()
		{
			// Zero is the default concurrency, so add_thread() behaves exactly like add_thread(0).
			int thread_concurrency = 0;
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_add_thread(_get_kref(),thread_concurrency); }  } ;
			return res;
		}
		public Boolean add_thread(int thread_concurrency)
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_add_thread(_get_kref(),thread_concurrency); }  } ;
			return res;
		}
		/// <summary>
		/// The IntPtr must address a native kdu_thread_queue; it is reinterpreted without any
		/// check. This overload passes 0 as the secondary sequence.
		/// </summary>
		public void add_jobs(IntPtr queue, int num_jobs, Boolean finalize_queue)
		{
			unsafe { kdu_thread_queue *tmp__queue = (kdu_thread_queue *) queue.ToPointer();
			 {  unsafe { Module1.kdu_thread_entity_add_jobs(_get_kref(),tmp__queue,num_jobs,finalize_queue,0); }  } ;
			}
		}
		public void add_jobs(IntPtr queue, int num_jobs, Boolean finalize_queue, long secondary_seq)
		{
			unsafe { kdu_thread_queue *tmp__queue = (kdu_thread_queue *) queue.ToPointer();
			// In the default unchecked context, the narrowing to uint keeps only the low 32 bits.
			// For example, 0x100000005 becomes 5 and -1 becomes 4294967295.
			unsafe { uint cs__secondary_seq = (uint) secondary_seq;
			 {  unsafe { Module1.kdu_thread_entity_add_jobs(_get_kref(),tmp__queue,num_jobs,finalize_queue,cs__secondary_seq); }  } ; }
			}
		}
		public Boolean synchronize(IntPtr root_queue)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__root_queue = (kdu_thread_queue *) root_queue.ToPointer();
			// By default neither the root queue nor its descendants are finalized once
			// synchronization completes.
			bool finalize_descendants_when_synchronized = false;
			bool finalize_root_when_synchronized = false;
			 {  unsafe { res = Module1.kdu_thread_entity_synchronize(_get_kref(),tmp__root_queue,finalize_descendants_when_synchronized,finalize_root_when_synchronized); }  } ; }
			return res;
		}
		public Boolean synchronize(IntPtr root_queue, Boolean finalize_descendants_when_synchronized)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__root_queue = (kdu_thread_queue *) root_queue.ToPointer();
			// Only the descendants flag is caller-controlled in this overload; the root is never
			// finalized here.
			bool finalize_root_when_synchronized = false;
			 {  unsafe { res = Module1.kdu_thread_entity_synchronize(_get_kref(),tmp__root_queue,finalize_descendants_when_synchronized,finalize_root_when_synchronized); }  } ; }
			return res;
		}
		public Boolean synchronize(IntPtr root_queue, Boolean finalize_descendants_when_synchronized, Boolean finalize_root_when_synchronized)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__root_queue = (kdu_thread_queue *) root_queue.ToPointer();
			 {  unsafe { res = Module1.kdu_thread_entity_synchronize(_get_kref(),tmp__root_queue,finalize_descendants_when_synchronized,finalize_root_when_synchronized); }  } ; }
			return res;
		}
		/// <summary>
		/// The native call receives 0 as its fourth argument, which callers of this wrapper cannot
		/// change.
		/// </summary>
		public Boolean terminate(IntPtr root_queue, Boolean leave_root)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__root_queue = (kdu_thread_queue *) root_queue.ToPointer();
			 {  unsafe { res = Module1.kdu_thread_entity_terminate(_get_kref(),tmp__root_queue,leave_root,0); }  } ; }
			return res;
		}
		public Boolean process_jobs(IntPtr wait_queue)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__wait_queue = (kdu_thread_queue *) wait_queue.ToPointer();
			// Defaults: not waiting for synchronization, and group failures are rethrown, since
			// throw_group_failure is true.
			bool waiting_for_sync = false;
			bool throw_group_failure = true;
			 {  unsafe { res = Module1.kdu_thread_entity_process_jobs(_get_kref(),tmp__wait_queue,waiting_for_sync,throw_group_failure); }  } ; }
			return res;
		}
		public Boolean process_jobs(IntPtr wait_queue, Boolean waiting_for_sync)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__wait_queue = (kdu_thread_queue *) wait_queue.ToPointer();
			// Group failures stay rethrown unless the three-argument overload is used with false.
			bool throw_group_failure = true;
			 {  unsafe { res = Module1.kdu_thread_entity_process_jobs(_get_kref(),tmp__wait_queue,waiting_for_sync,throw_group_failure); }  } ; }
			return res;
		}
		public Boolean process_jobs(IntPtr wait_queue, Boolean waiting_for_sync, Boolean throw_group_failure)
		{
			Boolean res;
			unsafe { kdu_thread_queue *tmp__wait_queue = (kdu_thread_queue *) wait_queue.ToPointer();
			 {  unsafe { res = Module1.kdu_thread_entity_process_jobs(_get_kref(),tmp__wait_queue,waiting_for_sync,throw_group_failure); }  } ; }
			return res;
		}
		/// <summary>
		/// The one-argument form passes true for allow_exceptions, matching acquire_lock(lock_id,
		/// true).
		/// </summary>
		public void acquire_lock(int lock_id)
		{
			 {  unsafe { Module1.kdu_thread_entity_acquire_lock(_get_kref(),lock_id,true); }  } ;
		}
		public void acquire_lock(int lock_id, Boolean allow_exceptions)
		{
			 {  unsafe { Module1.kdu_thread_entity_acquire_lock(_get_kref(),lock_id,allow_exceptions); }  } ;
		}
		/// <summary>
		/// Returns the native result directly, with exceptions allowed as in acquire_lock.
		/// </summary>
		public Boolean try_lock(int lock_id)
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_try_lock(_get_kref(),lock_id,true); }  } ;
			return res;
		}
		public Boolean try_lock(int lock_id, Boolean allow_exceptions)
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_thread_entity_try_lock(_get_kref(),lock_id,allow_exceptions); }  } ;
			return res;
		}
		/// <summary>
		/// The lock_id should match the one passed to acquire_lock or a successful try_lock.
		/// </summary>
		public void release_lock(int lock_id)
		{
			 {  unsafe { Module1.kdu_thread_entity_release_lock(_get_kref(),lock_id); }  } ;
		}
		/// <summary>
		/// Both branches pass the same value that came in, so this is equivalent to
		/// Do_dispose(disposing).
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing) {
				Do_dispose(true);
			} else {
				Do_dispose(false);
			}
		}
		/// <summary>
		/// Disposes through the virtual overload so subclasses can extend it, then tells the
		/// garbage collector not to finalize this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public class Ckdu_tiffdir : IDisposable {
		/// <summary>
		/// Pointer to the wrapped directory; Do_dispose sets it to null.
		/// </summary>
		protected unsafe kdu_tiffdir *NativeReference;
		protected internal Boolean _natively_owned;
		/// <summary>
		/// Reads the pointer and sets NativeReference to null before destroying anything. A second
		/// Dispose then finds null and does nothing, so the object is never destroyed twice.
		/// Destruction through KduTiffdirDestroy happens only for pointers this wrapper does not
		/// consider natively owned.
		/// </summary>
		protected virtual unsafe void Do_dispose(Boolean in_dispose)
		{
			 { unsafe { kdu_tiffdir *existing_kref = _get_kref();  NativeReference=null;  if ((!_natively_owned) && (existing_kref != null)) {  {  kdu_tiffdir *tmp__kref = existing_kref;  if (tmp__kref!=null) { unsafe { Module1.KduTiffdirDestroy(tmp__kref,1); } }  } } }  } ;
		}
		protected internal unsafe kdu_tiffdir *_get_kref()
		{
			return NativeReference;
		}
		/// <summary>
		/// Wrappers built this way are natively owned, so Do_dispose only forgets the pointer and
		/// never destroys it.
		/// </summary>
		protected internal unsafe Ckdu_tiffdir(kdu_tiffdir *_existing_kref)
		{
			NativeReference = _existing_kref;
			_natively_owned = true;
		}
		public Boolean exists()
		{
			Boolean res;
			 {  unsafe { res = Module1.KduTiffdirIsSet(_get_kref()); }  } ;
			return res;
		}
		public void Init(Boolean littlendian)
		{
			// When the flag is omitted, bigtiff defaults to false, so Init(x) equals Init(x,
			// false).
			bool bigtiff = false;
			 {  unsafe { Module1.kdu_tiffdir_init(_get_kref(),littlendian,bigtiff); }  } ;
		}
		public void Init(Boolean littlendian, Boolean bigtiff)
		{
			 {  unsafe { Module1.kdu_tiffdir_init(_get_kref(),littlendian,bigtiff); }  } ;
		}
		public Boolean is_littlendian()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_tiffdir_is_littlendian(_get_kref()); }  } ;
			return res;
		}
		public Boolean is_native_littlendian()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_tiffdir_is_native_littlendian(_get_kref()); }  } ;
			return res;
		}
		public void close()
		{
			 {  unsafe { Module1.kdu_tiffdir_close(_get_kref()); }  } ;
		}
		public long get_dirlength()
		{
			long res;
			 {  unsafe { res = Module1.kdu_tiffdir_get_dirlength(_get_kref()); }  } ;
			return res;
		}
		/// <summary>
		/// Tag types arrive as long but are narrowed to uint, in this and every tag method below.
		/// Values above 4294967295 wrap to their low 32 bits, so 0x100000100 addresses the same tag
		/// as 0x100.
		/// </summary>
		public long get_taglength(long tag_type)
		{
			long res;
			unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { res = Module1.kdu_tiffdir_get_taglength(_get_kref(),cs__tag_type); }  } ; }
			return res;
		}
		public int get_fieldlength(long tag_type)
		{
			int res;
			unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { res = Module1.kdu_tiffdir_get_fieldlength(_get_kref(),cs__tag_type); }  } ; }
			return res;
		}
		public Boolean delete_tag(long tag_type)
		{
			Boolean res;
			unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { res = Module1.kdu_tiffdir_delete_tag(_get_kref(),cs__tag_type); }  } ; }
			return res;
		}
		/// <summary>
		/// The native uint result is widened to long, so the returned value is never negative. For
		/// example, 4294967295 comes back as 4294967295, not as -1.
		/// </summary>
		public long open_tag(long tag_type)
		{
			long res;
			unsafe { uint cs__tag_type = (uint) tag_type;
			unsafe { uint cs_res;
			 { unsafe { cs_res = Module1.kdu_tiffdir_open_tag(_get_kref(),cs__tag_type); }  } ;
			res = (long) cs_res; }  } ;
			return res;
		}
		public void create_tag(long tag_type)
		{
			unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { Module1.kdu_tiffdir_create_tag(_get_kref(),cs__tag_type); }  } ; }
		}
		/// <summary>
		/// Overload choice follows C# rules: write_tag(t, 5L) selects this 64-bit form,
		/// write_tag(t, 5) selects the int form, and write_tag(t, 5.0) selects the double form.
		/// </summary>
		public void write_tag(long tag_type, long val64)
		{
			unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { Module1.kdu_tiffdir_write_tag(_get_kref(),cs__tag_type,val64); }  } ; }
		}
		public void write_tag(long tag_type, double valdbl)
		{
			unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { Module1.kdu_tiffdir_write_tag(_get_kref(),cs__tag_type,valdbl); }  } ; }
		}
		/// <summary>
		/// The int is narrowed to ushort, keeping the low 16 bits. For example, 70000 is written as
		/// 4464 and -1 as 65535.
		/// </summary>
		public void write_tag(long tag_type, int val16)
		{
			unsafe { uint cs__tag_type = (uint) tag_type;
			unsafe { ushort cs_val16 = (ushort) val16;
			 {  unsafe { Module1.kdu_tiffdir_write_tag(_get_kref(),cs__tag_type,cs_val16); }  } ; }
			}
		}
		/// <summary>
		/// A null src throws NullReferenceException at src._get_kref(), before the native copy
		/// runs.
		/// </summary>
		public void copy_tag(Ckdu_tiffdir src, long tag_type)
		{
			 { unsafe { kdu_tiffdir *ckd__src=src._get_kref();  unsafe { uint cs__tag_type = (uint) tag_type;
			 {  unsafe { Module1.kdu_tiffdir_copy_tag(_get_kref(),ckd__src,cs__tag_type); }  } ; }  } }
		}
		/// <summary>
		/// Forwards to Do_dispose with the same flag.
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing) {
				Do_dispose(true);
			} else {
				Do_dispose(false);
			}
		}
		/// <summary>
		/// Frees the native directory when it is not natively owned, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Holds only an opaque IntPtr handle, with no disposal logic and no native calls in this
	/// class.
	/// </summary>
	public class Ckdu_tile {
		protected internal IntPtr _kval;
	}

	/// <summary>
	/// Holds only an opaque IntPtr handle, like Ckdu_tile.
	/// </summary>
	public class Ckdu_tile_comp {
		protected internal IntPtr _kval;
	}

	public partial class Ckdu_window : IDisposable {
		protected unsafe kdu_window *NativeReference;
		protected internal Boolean _natively_owned;
		/// <summary>
		/// Follows the same pattern as the TIFF directory: clear the pointer first, then call
		/// KduWindowDestroy only when the window is not natively owned and the pointer was
		/// non-null.
		/// </summary>
		protected virtual unsafe void Do_dispose(Boolean in_dispose)
		{
			 { unsafe { kdu_window *existing_kref = _get_kref();  NativeReference=null;  if ((!_natively_owned) && (existing_kref != null)) {  {  kdu_window *tmp__kref = existing_kref;  if (tmp__kref!=null) { unsafe { Module1.KduWindowDestroy(tmp__kref,1); } }  } } }  } ;
		}
		protected internal unsafe kdu_window *_get_kref()
		{
			return NativeReference;
		}
		/// <summary>
		/// Windows wrapped from existing pointers are natively owned and are never destroyed by
		/// this wrapper.
		/// </summary>
		protected internal unsafe Ckdu_window(kdu_window *_existing_kref)
		{
			NativeReference = _existing_kref;
			_natively_owned = true;
		}
		public void Init()
		{
			 {  unsafe { Module1.kdu_window_init(_get_kref()); }  } ;
		}
		public Boolean is_empty()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_window_is_empty(_get_kref()); }  } ;
			return res;
		}
		public void copy_from(Ckdu_window src)
		{
			// Expansions are not copied by default, so copy_from(s) equals copy_from(s, false).
			bool copy_expansions = false;
			 { unsafe { kdu_window *ckd__src=src._get_kref();  {  Module1.kdu_window_copy_from(_get_kref(),ckd__src,copy_expansions); }  } }
		}
		public void copy_from(Ckdu_window src, Boolean copy_expansions)
		{
			 { unsafe { kdu_window *ckd__src=src._get_kref();  {  Module1.kdu_window_copy_from(_get_kref(),ckd__src,copy_expansions); }  } }
		}
		public void copy_metareq_from(Ckdu_window src)
		{
			 { unsafe { kdu_window *ckd__src=src._get_kref();  {  Module1.kdu_window_copy_metareq_from(_get_kref(),ckd__src); }  } }
		}
		/// <summary>
		/// The rhs window must be non-null; rhs._get_kref() runs first and throws on null.
		/// </summary>
		public Boolean metareq_contains(Ckdu_window rhs)
		{
			Boolean res;
			 { unsafe { kdu_window *ckd__rhs=rhs._get_kref();  unsafe { res = Module1.kdu_window_metareq_contains(_get_kref(),ckd__rhs); }  } }
			return res;
		}
		public Boolean imagery_contains(Ckdu_window rhs)
		{
			Boolean res;
			 { unsafe { kdu_window *ckd__rhs=rhs._get_kref();  unsafe { res = Module1.kdu_window_imagery_contains(_get_kref(),ckd__rhs); }  } }
			return res;
		}
		/// <summary>
		/// Calls a different native entry point from imagery_contains and metareq_contains.
		/// </summary>
		public Boolean contains(Ckdu_window rhs)
		{
			Boolean res;
			 { unsafe { kdu_window *ckd__rhs=rhs._get_kref();  unsafe { res = Module1.KduWindowContains(_get_kref(),ckd__rhs); }  } }
			return res;
		}
		public Boolean imagery_equals(Ckdu_window rhs)
		{
			Boolean res;
			 { unsafe { kdu_window *ckd__rhs=rhs._get_kref();  unsafe { res = Module1.kdu_window_imagery_equals(_get_kref(),ckd__rhs); }  } }
			return res;
		}
		/// <summary>
		/// Calls KduWindowEqualsFull, whereas imagery_equals uses its own native function.
		/// </summary>
		public Boolean equals(Ckdu_window rhs)
		{
			Boolean res;
			 { unsafe { kdu_window *ckd__rhs=rhs._get_kref();  unsafe { res = Module1.KduWindowEqualsFull(_get_kref(),ckd__rhs); }  } }
			return res;
		}
		/// <summary>
		/// Backing getter for the round_direction property below.
		/// </summary>
		public int __property_get_round_direction()
		{
			int res;
			 {  unsafe { res = Module1.kdu_window_get_round_direction(_get_kref()); }  } ;
			return res;
		}
		public void __property_set_round_direction(int direction)
		{
			 {  unsafe { Module1.kdu_window_set_round_direction(_get_kref(),direction); }  } ;
		}
		/// <summary>
		/// A new Ckdu_range_set is created on every call around the returned pointer, and a null
		/// pointer yields null. That wrapper marks the set as natively owned, so disposing it does
		/// not free the window's data.
		/// </summary>
		public Ckdu_range_set access_components()
		{
			Ckdu_range_set res;
			 { unsafe { kdu_range_set *new_kref;
				new_kref=Module1.kdu_window_access_components(_get_kref()); if (new_kref == null) { res = null; } else { res = new Ckdu_range_set(new_kref); } }  } ;
			return res;
		}
		public Ckdu_range_set access_codestreams()
		{
			Ckdu_range_set res;
			 { unsafe { kdu_range_set *new_kref;
				new_kref=Module1.kdu_window_access_codestreams(_get_kref()); if (new_kref == null) { res = null; } else { res = new Ckdu_range_set(new_kref); } }  } ;
			return res;
		}
		public Ckdu_range_set access_contexts()
		{
			Ckdu_range_set res;
			 { unsafe { kdu_range_set *new_kref;
				new_kref=Module1.kdu_window_access_contexts(_get_kref()); if (new_kref == null) { res = null; } else { res = new Ckdu_range_set(new_kref); } }  } ;
			return res;
		}
		/// <summary>
		/// The which index goes to the native call unchanged. A null result comes back as null
		/// instead of a wrapper.
		/// </summary>
		public Ckdu_range_set create_context_expansion(int which)
		{
			Ckdu_range_set res;
			 { unsafe { kdu_range_set *new_kref;
				new_kref=Module1.kdu_window_create_context_expansion(_get_kref(),which); if (new_kref == null) { res = null; } else { res = new Ckdu_range_set(new_kref); } }  } ;
			return res;
		}
		/// <summary>
		/// Uses the same wrapping rule as create_context_expansion but calls the access function.
		/// </summary>
		public Ckdu_range_set access_context_expansion(int which)
		{
			Ckdu_range_set res;
			 { unsafe { kdu_range_set *new_kref;
				new_kref=Module1.kdu_window_access_context_expansion(_get_kref(),which); if (new_kref == null) { res = null; } else { res = new Ckdu_range_set(new_kref); } }  } ;
			return res;
		}
		/// <summary>
		/// Backing getter for the max_layers property.
		/// </summary>
		public int __property_get_max_layers()
		{
			int res;
			 {  unsafe { res = Module1.kdu_window_get_max_layers(_get_kref()); }  } ;
			return res;
		}
		public void __property_set_max_layers(int val)
		{
			 {  unsafe { Module1.kdu_window_set_max_layers(_get_kref(),val); }  } ;
		}
		public Boolean __property_get_metadata_only()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_window_get_metadata_only(_get_kref()); }  } ;
			return res;
		}
		public void __property_set_metadata_only(Boolean val)
		{
			 {  unsafe { Module1.kdu_window_set_metadata_only(_get_kref(),val); }  } ;
		}
		/// <summary>
		/// The index is not range-checked here. A null native result becomes null, which callers
		/// can use to detect the end of the list.
		/// </summary>
		public Ckdu_metareq get_metareq(int index)
		{
			Ckdu_metareq res;
			 { unsafe { kdu_metareq *new_kref;
				new_kref=Module1.kdu_window_get_metareq(_get_kref(),index); if (new_kref == null) { res = null; } else { res = new Ckdu_metareq(new_kref); } }  } ;
			return res;
		}
		public void init_metareq()
		{
			 {  unsafe { Module1.kdu_window_init_metareq(_get_kref()); }  } ;
		}
		/// <summary>
		/// The shortest overload fills every optional argument: qualifier 14, no priority,
		/// byte_limit and max_depth at Int32.MaxValue, no recursion, and root_bin_id 0. Each longer
		/// overload below takes the next argument from the caller and keeps the remaining defaults.
		/// </summary>
		public void add_metareq(long box_type)
		{
			int qualifier = 14;
			bool priority = false;
			int byte_limit = Int32.MaxValue;
			bool recurse = false;
			long root_bin_id = 0;
			int max_depth = Int32.MaxValue;
			// The box type is narrowed to uint, keeping the low 32 bits.
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		public void add_metareq(long box_type, int qualifier)
		{
			bool priority = false;
			int byte_limit = Int32.MaxValue;
			bool recurse = false;
			long root_bin_id = 0;
			int max_depth = Int32.MaxValue;
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		public void add_metareq(long box_type, int qualifier, Boolean priority)
		{
			int byte_limit = Int32.MaxValue;
			bool recurse = false;
			long root_bin_id = 0;
			int max_depth = Int32.MaxValue;
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		public void add_metareq(long box_type, int qualifier, Boolean priority, int byte_limit)
		{
			bool recurse = false;
			long root_bin_id = 0;
			int max_depth = Int32.MaxValue;
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		/// <summary>
		/// With recurse supplied, only root_bin_id (0) and max_depth (Int32.MaxValue) remain
		/// defaulted.
		/// </summary>
		public void add_metareq(long box_type, int qualifier, Boolean priority, int byte_limit, Boolean recurse)
		{
			long root_bin_id = 0;
			int max_depth = Int32.MaxValue;
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		public void add_metareq(long box_type, int qualifier, Boolean priority, int byte_limit, Boolean recurse, long root_bin_id)
		{
			int max_depth = Int32.MaxValue;
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		/// <summary>
		/// The full form forwards every argument unchanged except box_type, which is narrowed to
		/// uint.
		/// </summary>
		public void add_metareq(long box_type, int qualifier, Boolean priority, int byte_limit, Boolean recurse, long root_bin_id, int max_depth)
		{
			unsafe { uint cs__box_type = (uint) box_type;
			 {  unsafe { Module1.kdu_window_add_metareq(_get_kref(),cs__box_type,qualifier,priority,byte_limit,recurse,root_bin_id,max_depth); }  } ; }
		}
		/// <summary>
		/// Each get and set goes straight to the native-backed accessor methods, so nothing is
		/// cached on the managed side.
		/// </summary>
		public Ckdu_coords resolution {
			get {
				Ckdu_coords res;
				res = __property_get_resolution();
				return res;
			    }
				
			set {
				__property_set_resolution(value);
			    }
				
		}
		/// <summary>
		/// Reads and writes go through __property_get_round_direction and
		/// __property_set_round_direction.
		/// </summary>
		public int round_direction {
			get {
				int res;
				res = __property_get_round_direction();
				return res;
			    }
				
			set {
				__property_set_round_direction(value);
			    }
				
		}
		public Ckdu_dims region {
			get {
				Ckdu_dims res;
				res = __property_get_region();
				return res;
			    }
				
			set {
				__property_set_region(value);
			    }
				
		}
		/// <summary>
		/// Each access reaches the native window, so a value set here is visible through the method
		/// pair at once.
		/// </summary>
		public int max_layers {
			get {
				int res;
				res = __property_get_max_layers();
				return res;
			    }
				
			set {
				__property_set_max_layers(value);
			    }
				
		}
		/// <summary>
		/// Forwards to the metadata_only getter and setter methods above.
		/// </summary>
		public Boolean metadata_only {
			get {
				Boolean res;
				res = __property_get_metadata_only();
				return res;
			    }
				
			set {
				__property_set_metadata_only(value);
			    }
				
		}
		/// <summary>
		/// Forwards to Do_dispose with the same flag.
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing) {
				Do_dispose(true);
			} else {
				Do_dispose(false);
			}
		}
		/// <summary>
		/// Runs Do_dispose and then suppresses finalization for this window.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public class Ckdu_window_model : IDisposable {
		protected unsafe kdu_window_model *NativeReference;
		protected internal Boolean _natively_owned;
		/// <summary>
		/// Clears NativeReference before destruction and calls KduWindowModelDestroy only for
		/// models this wrapper does not consider natively owned.
		/// </summary>
		protected virtual unsafe void Do_dispose(Boolean in_dispose)
		{
			 { unsafe { kdu_window_model *existing_kref = _get_kref();  NativeReference=null;  if ((!_natively_owned) && (existing_kref != null)) {  {  kdu_window_model *tmp__kref = existing_kref;  if (tmp__kref!=null) { unsafe { Module1.KduWindowModelDestroy(tmp__kref,1); } }  } } }  } ;
		}
		protected internal unsafe kdu_window_model *_get_kref()
		{
			return NativeReference;
		}
		/// <summary>
		/// Models wrapped from existing pointers are natively owned and are never destroyed by this
		/// wrapper.
		/// </summary>
		protected internal unsafe Ckdu_window_model(kdu_window_model *_existing_kref)
		{
			NativeReference = _existing_kref;
			_natively_owned = true;
		}
		/// <summary>
		/// A null src throws NullReferenceException at src._get_kref() before the native copy.
		/// </summary>
		public void copy_from(Ckdu_window_model src)
		{
			 { unsafe { kdu_window_model *ckd__src=src._get_kref();  {  Module1.kdu_window_model_copy_from(_get_kref(),ckd__src); }  } }
		}
		public void clear()
		{
			 {  unsafe { Module1.kdu_window_model_clear(_get_kref()); }  } ;
		}
		/// <summary>
		/// The two Init overloads call different native overloads. The one-argument form passes
		/// only stateless and sets no other value itself.
		/// </summary>
		public void Init(Boolean stateless, Boolean background_full, int default_stream_idx)
		{
			 {  unsafe { Module1.kdu_window_model_init(_get_kref(),stateless,background_full,default_stream_idx); }  } ;
		}
		public void Init(Boolean stateless)
		{
			 {  unsafe { Module1.kdu_window_model_init(_get_kref(),stateless); }  } ;
		}
		public Boolean is_stateless()
		{
			Boolean res;
			 {  unsafe { res = Module1.KduWindowModelIsSet(_get_kref()); }  } ;
			return res;
		}
		public Boolean is_empty()
		{
			Boolean res;
			 {  unsafe { res = Module1.kdu_window_model_is_empty(_get_kref()); }  } ;
			return res;
		}
		/// <summary>
		/// Like copy_from, this passes src's pointer, so src must be non-null.
		/// </summary>
		public void append(Ckdu_window_model src)
		{
			 { unsafe { kdu_window_model *ckd__src=src._get_kref();  {  Module1.kdu_window_model_append(_get_kref(),ckd__src); }  } }
		}
		public void set_codestream_context(int stream_min, int stream_max)
		{
			 {  unsafe { Module1.kdu_window_model_set_codestream_context(_get_kref(),stream_min,stream_max); }  } ;
		}
		/// <summary>
		/// Tile, component, resolution and precinct bounds go to the native call as given; nothing
		/// here checks that a min is not greater than its max.
		/// </summary>
		public void add_instruction(int tmin, int tmax, int cmin, int cmax, int rmin, int rmax, long pmin, long pmax, int flags, int limit)
		{
			 {  unsafe { Module1.kdu_window_model_add_instruction(_get_kref(),tmin,tmax,cmin,cmax,rmin,rmax,pmin,pmax,flags,limit); }  } ;
		}
		/// <summary>
		/// Same name as the range form; C# picks this one from the four-argument shape with a long
		/// bin_id.
		/// </summary>
		public void add_instruction(int databin_class, long bin_id, int flags, int limit)
		{
			 {  unsafe { Module1.kdu_window_model_add_instruction(_get_kref(),databin_class,bin_id,flags,limit); }  } ;
		}
		public int get_first_atomic_stream()
		{
			int res;
			 {  unsafe { res = Module1.kdu_window_model_get_first_atomic_stream(_get_kref()); }  } ;
			return res;
		}
		/// <summary>
		/// Forwards to Do_dispose with the same flag.
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing) {
				Do_dispose(true);
			} else {
				Do_dispose(false);
			}
		}
		/// <summary>
		/// Frees the model when it is not natively owned, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
