/*
 * Wraps a native message queue. Configuration goes straight to a native entry point, and flush
 * gets a default argument.
 */
namespace kdu_mni {
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Ckdu_message_queue : Ckdu_thread_safe_message {
		protected internal unsafe kdu_message_queue *_get_kref() {
			return (kdu_message_queue *)_kref;
		}
		protected internal unsafe Ckdu_message_queue(kdu_message_queue *_existing_kref) : base((kdu_thread_safe_message *)_existing_kref) {
		}
		/// <summary>
		/// Sends a fixed exception value when the caller supplies none. The four-argument overload
		/// below forwards the caller's own value in that position.
		/// </summary>
		public unsafe void configure(Int32 max_queued_messages,[MarshalAs(UnmanagedType.U1)] bool auto_pop,
			[MarshalAs(UnmanagedType.U1)] bool throw_exceptions)  {
			// The native call takes auto_pop before throw_exceptions.
			eskglobaldec.kdu_message_queue_configure(_get_kref(),max_queued_messages,
				auto_pop,throw_exceptions,1801745733);
		}
		public unsafe void configure(Int32 max_queued_messages,[MarshalAs(UnmanagedType.U1)] bool auto_pop,
			[MarshalAs(UnmanagedType.U1)] bool throw_exceptions,Int32 exception_val)  {
			eskglobaldec.kdu_message_queue_configure(_get_kref(),max_queued_messages,
				auto_pop,throw_exceptions,exception_val);
		}
		/// <summary>
		/// Passes false for force to the one-argument flush.
		/// </summary>
		public void flush()  {
			bool _kdu_force = false;
			flush(_kdu_force);
		}
	}
}
