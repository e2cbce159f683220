namespace kdu_mni {
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	#pragma warning disable 1591

	public partial class Ckdu_message_queue : Ckdu_thread_safe_message {
		/// <summary>
		/// Valid only for handles stored by this class's constructor.
		/// </summary>
		protected internal unsafe kdu_message_queue *_get_kref() {
			var _k_result = (kdu_message_queue *)_kref;
			return _k_result;
		}
		protected internal unsafe Ckdu_message_queue(kdu_message_queue *_existing_kref) : base((kdu_thread_safe_message *)_existing_kref) {
		}
		/// <summary>
		/// Without exception_val, the fixed value 1801745733 is passed through; use the
		/// four-argument overload to choose another.
		/// </summary>
		public unsafe void configure(Int32 max_queued_messages,[MarshalAs(UnmanagedType.U1)] bool auto_pop,
			[MarshalAs(UnmanagedType.U1)] bool throw_exceptions)  {
			bool ltmpbool0;
			bool ltmpbool1;
			Int32 ltmpint2;
			ltmpint2 = 1801745733;
			// The native call takes auto_pop before throw_exceptions, so the locals are passed in
			// that order and not in declaration order.
			ltmpbool0 = throw_exceptions;
			ltmpbool1 = auto_pop;
			eskglobaldec.kdu_message_queue_configure(_get_kref(),max_queued_messages,
				ltmpbool1,ltmpbool0,ltmpint2);
		}
		public unsafe void configure(Int32 max_queued_messages,[MarshalAs(UnmanagedType.U1)] bool auto_pop,
			[MarshalAs(UnmanagedType.U1)] bool throw_exceptions,Int32 exception_val)  {
			Int32 ltmpint3;
			bool ltmpbool4;
			bool ltmpbool5;
			ltmpint3 = max_queued_messages;
			ltmpbool5 = auto_pop;
			ltmpbool4 = throw_exceptions;
			Int32 ltmpint6;
			ltmpint6 = exception_val;
			eskglobaldec.kdu_message_queue_configure(_get_kref(),ltmpint3,
				ltmpbool5,ltmpbool4,ltmpint6);
		}
		/// <summary>
		/// Calls flush with force false; call flush(true) to force it.
		/// </summary>
		public void flush()  {
			bool _kdu_force = false;
			bool ltmpbool7;
			ltmpbool7 = false;
			_kdu_force = ltmpbool7;
			flush(_kdu_force);
		}
	}
}
