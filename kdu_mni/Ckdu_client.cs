namespace kdu_mni {
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Ckdu_client : Ckdu_cache {
		/// <summary>
		/// Reinterprets the stored handle as a kdu_client; this is valid only for objects built by
		/// this constructor.
		/// </summary>
		protected internal unsafe kdu_client *_get_kref() {
			var _k_result = (kdu_client *)_kref;
			return _k_result;
		}
		protected internal unsafe Ckdu_client(kdu_client *_existing_kref) : base((kdu_cache *)_existing_kref) {
		}
		/// <summary>
		/// Defaults mode to 1 and cache_channel to null, so both short forms of connect end in the
		/// seven-argument overload.
		/// </summary>
		public Int32 connect(string server,string proxy,string request,string channel_transport,string cache_dir)  {
			string cache_channel = null;
			Int32 _k_result;
			Int32 ltmpint0;
			ltmpint0 = 1;
			cache_channel = null;
			_k_result = connect(server,proxy,request,channel_transport,
				cache_dir,ltmpint0,cache_channel);
			return _k_result;
		}
		/// <summary>
		/// Same as the form above with an explicit mode; cache_channel stays null.
		/// </summary>
		public Int32 connect(string server,string proxy,string request,string channel_transport,string cache_dir,
			Int32 mode)  {
			string cache_channel = null;
			Int32 _k_result;
			cache_channel = null;
			_k_result = connect(server,proxy,request,channel_transport,
				cache_dir,mode,cache_channel);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_interactive()  {
			bool _k_result;
			var _k_mret = eskglobaldec.kdu_client_is_interactive(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_one_time_request()  {
			bool _k_result;
			var _k_mret = eskglobaldec.kdu_client_is_one_time_request(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool connect_request_has_non_empty_window()  {
			bool _k_result;
			var _k_mret = eskglobaldec.kdu_client_connect_request_has_non_empty_window(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool check_compatible_connection(string server,string request)  {
			string cache_channel = null;
			bool _k_result;
			Int32 ltmpint1;
			ltmpint1 = 1;
			cache_channel = null;
			_k_result = check_compatible_connection(server,request,ltmpint1,cache_channel);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool check_compatible_connection(string server,string request,Int32 mode)  {
			string cache_channel = null;
			bool _k_result;
			cache_channel = null;
			_k_result = check_compatible_connection(server,request,
				mode,cache_channel);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_active()  {
			bool _k_result;
			var _k_mret = eskglobaldec.kdu_client_is_active(_get_kref());
			_k_result = _k_mret;
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool is_alive()  {
			Int32 _kdu_timeout_milliseconds = 0;
			bool _k_result;
			Int32 ltmpint2;
			ltmpint2 = -1;
			_kdu_timeout_milliseconds = ltmpint2;
			_k_result = is_alive(_kdu_timeout_milliseconds);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool is_idle()  {
			Int32 _kdu_timeout_milliseconds = 0;
			bool _k_result;
			Int32 ltmpint3;
			ltmpint3 = -1;
			_kdu_timeout_milliseconds = ltmpint3;
			_k_result = is_idle(_kdu_timeout_milliseconds);
			return _k_result;
		}
		/// <summary>
		/// Defaults are 2000 ms timeout, queue -1 and the final flag true, with keep_transport_open
		/// false.
		/// </summary>
		public void disconnect()  {
			bool _kdu_in_background = false;
			Int32 _kdu_timeout_milliseconds = 0;
			Int32 _kdu_queue_id = 0;
			bool _kdu_empty_request_temporarilyp = false;
			Int32 ltmpint4;
			ltmpint4 = 2000;
			_kdu_timeout_milliseconds = ltmpint4;
			Int32 ltmpint5;
			ltmpint5 = -1;
			_kdu_queue_id = ltmpint5;
			bool ltmpbool6;
			ltmpbool6 = true;
			_kdu_empty_request_temporarilyp = ltmpbool6;
			disconnect(_kdu_in_background,_kdu_timeout_milliseconds,
				_kdu_queue_id,_kdu_empty_request_temporarilyp);
		}
		/// <summary>
		/// The remaining overloads each fill only the trailing arguments, keeping the defaults
		/// 2000, -1 and true.
		/// </summary>
		public void disconnect([MarshalAs(UnmanagedType.U1)] bool keep_transport_open)  {
			Int32 _kdu_timeout_milliseconds = 0;
			Int32 _kdu_queue_id = 0;
			bool _kdu_empty_request_temporarilyp = false;
			Int32 ltmpint7;
			ltmpint7 = 2000;
			_kdu_timeout_milliseconds = ltmpint7;
			Int32 ltmpint8;
			ltmpint8 = -1;
			_kdu_queue_id = ltmpint8;
			bool ltmpbool9;
			ltmpbool9 = true;
			_kdu_empty_request_temporarilyp = ltmpbool9;
			disconnect(keep_transport_open,_kdu_timeout_milliseconds,_kdu_queue_id,
				_kdu_empty_request_temporarilyp);
		}
		public void disconnect([MarshalAs(UnmanagedType.U1)] bool keep_transport_open,Int32 timeout_milliseconds)  {
			Int32 _kdu_queue_id = 0;
			bool _kdu_empty_request_temporarilyp = false;
			Int32 ltmpint10;
			ltmpint10 = -1;
			_kdu_queue_id = ltmpint10;
			bool ltmpbool11;
			ltmpbool11 = true;
			_kdu_empty_request_temporarilyp = ltmpbool11;
			disconnect(keep_transport_open,timeout_milliseconds,_kdu_queue_id,
				_kdu_empty_request_temporarilyp);
		}
		public void disconnect([MarshalAs(UnmanagedType.U1)] bool keep_transport_open,Int32 timeout_milliseconds,
			Int32 queue_id)  {
			bool _kdu_empty_request_temporarilyp = false;
			bool ltmpbool12;
			ltmpbool12 = true;
			_kdu_empty_request_temporarilyp = ltmpbool12;
			disconnect(keep_transport_open,timeout_milliseconds,queue_id,
				_kdu_empty_request_temporarilyp);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool post_window(Ckdu_window window)  {
			Ckdu_window_prefs prefs = null;
			bool _k_result;
			Int32 _kdu_queue_id = 0;
			bool _kdu_preemptive = false;
			prefs = null;
			bool ltmpbool13;
			ltmpbool13 = true;
			_kdu_preemptive = ltmpbool13;
			_k_result = post_window(window,_kdu_queue_id,_kdu_preemptive,prefs);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool post_window(Ckdu_window window,Int32 queue_id)  {
			Ckdu_window_prefs prefs = null;
			bool _k_result;
			bool _kdu_preemptive = false;
			bool ltmpbool14;
			ltmpbool14 = true;
			_kdu_preemptive = ltmpbool14;
			prefs = null;
			_k_result = post_window(window,queue_id,_kdu_preemptive,prefs);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool post_window(Ckdu_window window,Int32 queue_id,
			[MarshalAs(UnmanagedType.U1)] bool preemptive)  {
			Ckdu_window_prefs prefs = null;
			bool _k_result;
			prefs = null;
			_k_result = post_window(window,queue_id,preemptive,prefs);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool get_window_in_progress(Ckdu_window window)  {
			Int32[] request_queue = null;
			bool _k_result;
			Int32 _kdu_queue_id = 0;
			request_queue = null;
			_k_result = get_window_in_progress(window,_kdu_queue_id,
				request_queue);
			return _k_result;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool get_window_in_progress(Ckdu_window window,Int32 queue_id)  {
			Int32[] request_queue = null;
			bool _k_result;
			request_queue = null;
			_k_result = get_window_in_progress(window,queue_id,request_queue);
			return _k_result;
		}
		/// <summary>
		/// Reports the status of queue 0 only; other queues need the overload that takes an id.
		/// </summary>
		public string get_status()  {
			string _k_result;
			Int32 _kdu_queue_id = 0;
			Int32 ltmpint15;
			ltmpint15 = 0;
			_kdu_queue_id = ltmpint15;
			_k_result = get_status(_kdu_queue_id);
			return _k_result;
		}
		/// <summary>
		/// Uses queue_id -1 here, whereas get_status defaults to 0; the two defaults differ.
		/// </summary>
		public Int64 get_received_bytes()  {
			double[] non_idle_seconds = null;
			double[] queue_rates = null;
			Int64 _k_result;
			Int32 _kdu_queue_id = 0;
			non_idle_seconds = null;
			Int32 ltmpint16;
			ltmpint16 = -1;
			_kdu_queue_id = ltmpint16;
			queue_rates = null;
			_k_result = get_received_bytes(_kdu_queue_id,non_idle_seconds,queue_rates);
			return _k_result;
		}
		public Int64 get_received_bytes(Int32 queue_id)  {
			double[] non_idle_seconds = null;
			double[] queue_rates = null;
			Int64 _k_result;
			non_idle_seconds = null;
			queue_rates = null;
			_k_result = get_received_bytes(queue_id,non_idle_seconds,queue_rates);
			return _k_result;
		}
		/// <summary>
		/// queue_rates stays null, so only non_idle_seconds may be filled by the call.
		/// </summary>
		public Int64 get_received_bytes(Int32 queue_id,double[] non_idle_seconds)  {
			double[] queue_rates = null;
			Int64 _k_result;
			queue_rates = null;
			_k_result = get_received_bytes(queue_id,non_idle_seconds,queue_rates);
			return _k_result;
		}
	}
}
