/*
 * Lets callers of a native-backed client leave out trailing parameters. Each short overload fills
 * in fixed values and delegates to a fuller overload of the same name, while the status queries
 * read straight through the native pointer cast from the base cache wrapper's handle. The defaults
 * differ from method to method: connect uses mode 1, the liveness checks a timeout of -1,
 * disconnect 2000 milliseconds with queue -1, and the window and status methods queue 0.
 */
namespace kdu_mni {
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Ckdu_client : Ckdu_cache {
		protected internal unsafe kdu_client *_get_kref() {
			return (kdu_client *)_kref;
		}
		protected internal unsafe Ckdu_client(kdu_client *_existing_kref) : base((kdu_cache *)_existing_kref) {
		}
		/// <summary>
		/// Passes mode 1 and a null cache_channel. The six-argument overload below keeps the
		/// caller's mode but still passes a null cache_channel.
		/// </summary>
		public Int32 connect(string server,string proxy,string request,string channel_transport,string cache_dir)  {
			string cache_channel = null;
			return connect(server,proxy,request,channel_transport,
				cache_dir,1,cache_channel);
		}
		public Int32 connect(string server,string proxy,string request,string channel_transport,string cache_dir,
			Int32 mode)  {
			string cache_channel = null;
			return connect(server,proxy,request,channel_transport,
				cache_dir,mode,cache_channel);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_interactive()  {
			return eskglobaldec.kdu_client_is_interactive(_get_kref());
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_one_time_request()  {
			return eskglobaldec.kdu_client_is_one_time_request(_get_kref());
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool connect_request_has_non_empty_window()  {
			return eskglobaldec.kdu_client_connect_request_has_non_empty_window(_get_kref());
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool check_compatible_connection(string server,string request)  {
			string cache_channel = null;
			return check_compatible_connection(server,request,1,cache_channel);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool check_compatible_connection(string server,string request,Int32 mode)  {
			string cache_channel = null;
			return check_compatible_connection(server,request,
				mode,cache_channel);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_active()  {
			return eskglobaldec.kdu_client_is_active(_get_kref());
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool is_alive()  {
			// The variable starts at 0 but is set to -1 before the call, so the delegated is_alive
			// always receives -1, never 0; is_idle below does the same.
			Int32 _kdu_timeout_milliseconds = 0;
			_kdu_timeout_milliseconds = -1;
			return is_alive(_kdu_timeout_milliseconds);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool is_idle()  {
			Int32 _kdu_timeout_milliseconds = 0;
			_kdu_timeout_milliseconds = -1;
			return is_idle(_kdu_timeout_milliseconds);
		}
		/// <summary>
		/// Defaults are false for the first flag, a 2000 millisecond timeout, queue id -1 and true
		/// for the last flag. Each longer overload below replaces only the leading values it is
		/// given and keeps the rest.
		/// </summary>
		public void disconnect()  {
			bool _kdu_in_background = false;
			Int32 _kdu_timeout_milliseconds = 0;
			Int32 _kdu_queue_id = 0;
			bool _kdu_empty_request_temporarilyp = false;
			_kdu_timeout_milliseconds = 2000;
			_kdu_queue_id = -1;
			_kdu_empty_request_temporarilyp = true;
			disconnect(_kdu_in_background,_kdu_timeout_milliseconds,
				_kdu_queue_id,_kdu_empty_request_temporarilyp);
		}
		public void disconnect([MarshalAs(UnmanagedType.U1)] bool keep_transport_open)  {
			Int32 _kdu_timeout_milliseconds = 0;
			Int32 _kdu_queue_id = 0;
			bool _kdu_empty_request_temporarilyp = false;
			_kdu_timeout_milliseconds = 2000;
			_kdu_queue_id = -1;
			_kdu_empty_request_temporarilyp = true;
			disconnect(keep_transport_open,_kdu_timeout_milliseconds,_kdu_queue_id,
				_kdu_empty_request_temporarilyp);
		}
		public void disconnect([MarshalAs(UnmanagedType.U1)] bool keep_transport_open,Int32 timeout_milliseconds)  {
			Int32 _kdu_queue_id = 0;
			bool _kdu_empty_request_temporarilyp = false;
			_kdu_queue_id = -1;
			_kdu_empty_request_temporarilyp = true;
			disconnect(keep_transport_open,timeout_milliseconds,_kdu_queue_id,
				_kdu_empty_request_temporarilyp);
		}
		public void disconnect([MarshalAs(UnmanagedType.U1)] bool keep_transport_open,Int32 timeout_milliseconds,
			Int32 queue_id)  {
			bool _kdu_empty_request_temporarilyp = false;
			_kdu_empty_request_temporarilyp = true;
			disconnect(keep_transport_open,timeout_milliseconds,queue_id,
				_kdu_empty_request_temporarilyp);
		}
		/// <summary>
		/// Targets queue 0, asks for preemption and sends null preferences. The two- and
		/// three-argument overloads keep whichever of these defaults they do not receive.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool post_window(Ckdu_window window)  {
			Ckdu_window_prefs prefs = null;
			Int32 _kdu_queue_id = 0;
			bool _kdu_preemptive = false;
			_kdu_preemptive = true;
			return post_window(window,_kdu_queue_id,_kdu_preemptive,prefs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool post_window(Ckdu_window window,Int32 queue_id)  {
			Ckdu_window_prefs prefs = null;
			bool _kdu_preemptive = false;
			_kdu_preemptive = true;
			return post_window(window,queue_id,_kdu_preemptive,prefs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool post_window(Ckdu_window window,Int32 queue_id,
			[MarshalAs(UnmanagedType.U1)] bool preemptive)  {
			Ckdu_window_prefs prefs = null;
			return post_window(window,queue_id,preemptive,prefs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool get_window_in_progress(Ckdu_window window)  {
			Int32[] request_queue = null;
			Int32 _kdu_queue_id = 0;
			return get_window_in_progress(window,_kdu_queue_id,
				request_queue);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool get_window_in_progress(Ckdu_window window,Int32 queue_id)  {
			Int32[] request_queue = null;
			return get_window_in_progress(window,queue_id,request_queue);
		}
		/// <summary>
		/// Reports on queue 0, whereas the no-argument get_received_bytes below passes queue -1
		/// instead.
		/// </summary>
		public string get_status()  {
			Int32 _kdu_queue_id = 0;
			return get_status(_kdu_queue_id);
		}
		/// <summary>
		/// Passes null for both optional arrays, so only the returned byte count reaches the
		/// caller; pass arrays through the longer overloads to receive timing or rate values.
		/// </summary>
		public Int64 get_received_bytes()  {
			double[] non_idle_seconds = null;
			double[] queue_rates = null;
			Int32 _kdu_queue_id = 0;
			_kdu_queue_id = -1;
			return get_received_bytes(_kdu_queue_id,non_idle_seconds,queue_rates);
		}
		public Int64 get_received_bytes(Int32 queue_id)  {
			double[] non_idle_seconds = null;
			double[] queue_rates = null;
			return get_received_bytes(queue_id,non_idle_seconds,queue_rates);
		}
		public Int64 get_received_bytes(Int32 queue_id,double[] non_idle_seconds)  {
			double[] queue_rates = null;
			return get_received_bytes(queue_id,non_idle_seconds,queue_rates);
		}
	}
}
