/*
 * Provides small helpers that let a managed wrapper work with native image-coding objects through
 * raw pointers. Most helpers treat the first 8 bytes of a native object as its state word: the
 * Reset helpers write zero there and return the same pointer, and the IsSet and IsNull helpers
 * compare it with zero. The Destroy helpers run a type's destructor and then free the storage only
 * when bit 0 of flags is set, returning the original pointer either way. The handle helpers let
 * native memory refer to a managed callback object by storing a GCHandle in the first 8 bytes;
 * they must run in the order Alloc, Bind, Get as often as needed, then Free. The four division
 * helpers round an integer quotient toward positive or negative infinity.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Reads the first 8 bytes as one 64-bit value, so any non-zero bit pattern counts as set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JpxCodestreamSourceIsSet(jpx_codestream_source* self)
	{
		return *(long*)self != 0;
	}

	/// <summary>
	/// Clears only the first 8 bytes and leaves the rest of the object as it was; returning self
	/// lets the call be used inside an expression.
	/// </summary>
	internal unsafe static jpx_codestream_target* JpxCodestreamTargetReset(jpx_codestream_target* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Becomes false right after JpxCodestreamTargetReset, because both touch the same 8-byte word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JpxCodestreamTargetIsSet(jpx_codestream_target* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static jpx_layer_source* JpxLayerSourceReset(jpx_layer_source* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JpxLayerSourceIsSet(jpx_layer_source* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static jpx_layer_target* JpxLayerTargetReset(jpx_layer_target* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JpxLayerTargetIsSet(jpx_layer_target* self)
	{
		return *(long*)self != 0;
	}

	/// <summary>
	/// Unlike the IsSet helpers, this reads a 4-byte int and reports empty when that int is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduRoiEditorIsEmpty(jpx_roi_editor* self)
	{
		return *(int*)self == 0;
	}

	/// <summary>
	/// Runs the destructor first and frees the memory only when bit 0 of flags is 1. The pointer is
	/// returned in both cases, but after a freeing call it must not be dereferenced.
	/// </summary>
	internal unsafe static void* KduRoiEditorDestroy(jpx_roi_editor* self, uint flags)
	{
		jpx_roi_editor_destructor(self);
		// Only bit 0 is tested: flags 1 or 3 free the object, and flags 0 or 2 leave the storage
		// allocated.
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static jpx_metanode* JpxMetanodeReset(jpx_metanode* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JpxMetanodeIsSet(jpx_metanode* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static jpx_meta_manager* JpxMetaManagerReset(jpx_meta_manager* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JpxMetaManagerIsSet(jpx_meta_manager* self)
	{
		return *(long*)self != 0;
	}

	/// <summary>
	/// The value is the first 4-byte int of the range; no other field is read.
	/// </summary>
	internal unsafe static int KduSampledRangeGetValue(kdu_sampled_range* self)
	{
		return *(int*)self;
	}

	/// <summary>
	/// Overwrites only that first int, so the range's other fields keep their current contents.
	/// </summary>
	internal unsafe static void KduSampledRangeSetValue(kdu_sampled_range* self, int from)
	{
		*(int*)self = from;
	}

	[SpecialName]
	internal unsafe static kdu_range_set* KduRangeSetAssign(kdu_range_set* self, kdu_range_set* src)
	{
		return self;
	}

	/// <summary>
	/// Equality is mutual containment, with the same empty-set flag passed both ways. Because
	/// &amp;&amp; short-circuits, the reverse check is skipped once the first one fails.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduRangeSetEquals(kdu_range_set* self, kdu_range_set* rhs, [MarshalAs(UnmanagedType.U1)] bool empty_set_defaults_to_zero)
	{
		return kdu_range_set_contains(self, rhs, empty_set_defaults_to_zero) && kdu_range_set_contains(rhs, self, empty_set_defaults_to_zero);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduMetareqEquals(kdu_metareq* self, kdu_metareq* rhs)
	{
		return kdu_metareq_equals(self, rhs);
	}

	internal unsafe static uint KduMetareqGetBoxType(kdu_metareq* self)
	{
		// The box type is the first 4 bytes reinterpreted as unsigned, so bit patterns carry over
		// unchanged.
		return (uint)*(int*)self;
	}

	/// <summary>
	/// Both the imagery part and the metadata-request part must contain rhs. The metadata check
	/// runs only if the imagery check passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduWindowContains(kdu_window* self, kdu_window* rhs)
	{
		return (kdu_window_imagery_contains(self, rhs) && kdu_window_metareq_contains(self, rhs));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduWindowEqualsFull(kdu_window* self, kdu_window* rhs)
	{
		// The containment test is run with the operands swapped, so the full test also covers the
		// reverse direction.
		return ((kdu_window_imagery_equals(self, rhs)) && (kdu_window_metareq_contains(self, rhs)) && KduWindowContains(rhs, self));
	}

	/// <summary>
	/// A reset simply re-runs initialisation, and KduWindowPrefsDestroy reuses it as its cleanup
	/// step.
	/// </summary>
	internal unsafe static void KduWindowPrefsReset(kdu_window_prefs* self)
	{
		kdu_window_prefs_init(self);
	}

	/// <summary>
	/// Initialising before the copy means the copy always starts from the initialised state rather
	/// than from whatever self held before.
	/// </summary>
	internal unsafe static void KduWindowPrefsAssign(kdu_window_prefs* self, kdu_window_prefs* src)
	{
		kdu_window_prefs_init(self);
		kdu_window_prefs_copy_from(self, src);
	}

	/// <summary>
	/// Tests only the first byte, not the 8-byte word used by the reference-style helpers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduWindowModelIsSet(kdu_window_model* self)
	{
		return *(byte*)self != 0;
	}

	internal unsafe static uint KduVideoSourceGetFieldFlags(kdu_compressed_video_source* self)
	{
		return 0U;
	}

	internal unsafe static kdu_field_order KduVideoSourceGetFieldOrder(kdu_compressed_video_source* self)
	{
		return kdu_field_order.KDU_FIELDS_NONE;
	}

	internal unsafe static void KduVideoSourceSetField(kdu_compressed_video_source* self, int which)
	{
	}

	internal unsafe static int KduVideoSourceGetFrameCount(kdu_compressed_video_source* self)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduVideoSourceHasFrame(kdu_compressed_video_source* self, int frame_idx)
	{
		return false;
	}

	internal unsafe static long KduVideoSourceGetTimeInstant(kdu_compressed_video_source* self)
	{
		return 0L;
	}

	internal unsafe static int KduVideoSourceFindFrame(kdu_compressed_video_source* self, long time_instant)
	{
		return -1;
	}

	internal unsafe static long KduVideoSourceGetDuration(kdu_compressed_video_source* self)
	{
		return 0L;
	}

	internal unsafe static long KduVideoSourceGetTimescale(kdu_compressed_video_source* self)
	{
		return 0L;
	}

	internal unsafe static int KduSimpleVideoSourceGetComponents(kdu_simple_video_source* self)
	{
		return 3;
	}

	/// <summary>
	/// Casts to the base compressed-source pointer and runs that destructor; no memory is released
	/// here.
	/// </summary>
	internal unsafe static void KduVideoSourceDestroy(kdu_compressed_video_source* self)
	{
		kdu_compressed_source_destructor((kdu_compressed_source*)self);
	}

	/// <summary>
	/// Casts to the base compressed-target pointer and runs that destructor; the storage stays
	/// allocated.
	/// </summary>
	internal unsafe static void KduVideoTargetDestroy(kdu_compressed_video_target* self)
	{
		kdu_compressed_target_destructor((kdu_compressed_target*)self);
	}

	internal unsafe static mj2_source* Mj2SourceReset(mj2_source* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Mj2SourceIsSet(mj2_source* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static mj2_target* Mj2TargetReset(mj2_target* self)
	{
		*(long*)self = 0L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Mj2TargetIsSet(mj2_target* self)
	{
		return *(long*)self != 0;
	}

	/// <summary>
	/// Resetting closes the directory rather than zeroing a word, and KduTiffdirDestroy calls this
	/// as its cleanup step.
	/// </summary>
	internal unsafe static void KduTiffdirReset(kdu_tiffdir* self)
	{
		kdu_tiffdir_close(self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduTiffdirIsSet(kdu_tiffdir* self)
	{
		// Tests only the first byte of the directory object.
		return *(byte*)self != 0;
	}

	/// <summary>
	/// Unlike KduServeDestroy, this only zeroes the first word and runs no destructor.
	/// </summary>
	internal unsafe static kdu_serve* KduServeReset(kdu_serve* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void KduServeDestroy(kdu_serve* self)
	{
		kdu_serve_destructor(self);
	}

	internal unsafe static kdu_ilayer_ref* KduIlayerRefReset(kdu_ilayer_ref* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Exact complement of KduIlayerRefIsSet, since both read the same 8-byte word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduIlayerRefIsNull(kdu_ilayer_ref* self)
	{
		return *(long*)self == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduIlayerRefIsSet(kdu_ilayer_ref* self)
	{
		return *(long*)self != 0;
	}

	internal unsafe static kdu_istream_ref* KduIstreamRefReset(kdu_istream_ref* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Exact complement of KduIstreamRefIsSet, since both read the same word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduIstreamRefIsNull(kdu_istream_ref* self)
	{
		return *(long*)self == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduIstreamRefIsSet(kdu_istream_ref* self)
	{
		return *(long*)self != 0;
	}

	/// <summary>
	/// Returns the first 4-byte int of the parameters object.
	/// </summary>
	internal unsafe static int KduOverlayParamsGetValue(kdu_overlay_params* self)
	{
		return *(int*)self;
	}

	internal unsafe static int KduChannelMappingGetValue(kdu_channel_mapping* self)
	{
		return *(int*)self;
	}

	/// <summary>
	/// KduStripeCompressorDestroy calls this as its cleanup step before any optional free.
	/// </summary>
	internal unsafe static void KduStripeCompressorReset(kdu_stripe_compressor* self)
	{
		bwq(self, 0, 0L, 0L);
	}

	internal unsafe static void KduStripeDecompressorReset(kdu_stripe_decompressor* self)
	{
		bur(self);
	}

	/// <summary>
	/// Rounds num/den up toward positive infinity, taking den as positive. C# division truncates
	/// toward zero, so the signs are handled apart: num = 7, den = 2 gives (6 / 2) + 1 = 4, and num
	/// = -7 gives -(7 / 2) = -3, which is ceil(-3.5). Zero takes the first branch and yields 0.
	/// </summary>
	internal static int CeilDivide(int num, int den)
	{
		return (num <= 0) ? (-(-num / den)) : ((num - 1) / den + 1);
	}

	/// <summary>
	/// Rounds down toward negative infinity for a positive den. num = -7, den = 2 gives -((6 / 2) +
	/// 1) = -4, which is floor(-3.5), and -6 gives -((5 / 2) + 1) = -3 exactly. A non-negative num
	/// uses plain division, so 7 / 2 = 3.
	/// </summary>
	internal static int FloorDivide(int num, int den)
	{
		return (num < 0) ? (-((-num - 1) / den + 1)) : (num / den);
	}

	/// <summary>
	/// Same rounding as CeilDivide, but the subtraction, negation and division run on 64-bit
	/// values. Only the final cast narrows to int, keeping the low 32 bits when the quotient falls
	/// outside int range.
	/// </summary>
	internal static int CeilDivideLong(long num, long den)
	{
		num = ((num > 0L) ? ((num - 1L) / den + 1L) : (-(-num / den)));
		return (int)num;
	}

	/// <summary>
	/// Same rounding as FloorDivide, done in 64-bit arithmetic; for example -9 / 4 gives -((8 / 4)
	/// + 1) = -3. The result is then narrowed to int.
	/// </summary>
	internal static int FloorDivideLong(long num, long den)
	{
		num = ((num < 0L) ? (-((-num - 1L) / den + 1L)) : (num / den));
		return (int)num;
	}

	internal unsafe static void KduCacheDelegatorDestroy(_aux_delegator__kdu_cache* self)
	{
	}

	internal unsafe static void KduCacheDelegatorDispose(_aux_delegator__kdu_cache* self)
	{
	}

	internal unsafe static void KduClientNotifierDelegatorDestroy(_aux_delegator__kdu_client_notifier* self)
	{
	}

	internal unsafe static int KduCompressedSourceNonnativeGetCount(_aux_delegator__kdu_compressed_source_nonnative* self)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduCompressedSourceNonnativeSeek(_aux_delegator__kdu_compressed_source_nonnative* self, long offset)
	{
		return false;
	}

	internal unsafe static long KduCompressedSourceNonnativeGetPosition(_aux_delegator__kdu_compressed_source_nonnative* self)
	{
		return 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduCompressedSourceNonnativeHasTile(_aux_delegator__kdu_compressed_source_nonnative* self, int tnum, int num_tiles)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduCompressedSourceNonnativeMatchesId(_aux_delegator__kdu_compressed_source_nonnative* self, long unique_id)
	{
		return false;
	}

	internal unsafe static int KduCompressedSourceNonnativeReadBytes(_aux_delegator__kdu_compressed_source_nonnative* self, int num_bytes)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduCompressedTargetNonnativeBacktrack(_aux_delegator__kdu_compressed_target_nonnative* self, long backtrack)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduCompressedTargetNonnativeCanBacktrack(_aux_delegator__kdu_compressed_target_nonnative* self)
	{
		return false;
	}

	internal unsafe static void KduCompressedTargetNonnativeSkipBytes(_aux_delegator__kdu_compressed_target_nonnative* self, long num_bytes)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduCompressedTargetNonnativeCanWrite(_aux_delegator__kdu_compressed_target_nonnative* self, int num_bytes)
	{
		return false;
	}

	internal unsafe static void KduMessageDelegatorPutText(_aux_delegator__kdu_message* self, sbyte* @string)
	{
	}

	internal unsafe static void KduMessageDelegatorEndMessage(_aux_delegator__kdu_message* self, [MarshalAs(UnmanagedType.U1)] bool end_of_message)
	{
	}

	internal unsafe static void KduMessageDelegatorDestroy(_aux_delegator__kdu_message* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool KduRegionCompositorDelegatorRenderRegion(_aux_delegator__kdu_region_compositor* self, kdu_compositor_buf* buffer, kdu_dims buffer_region, kdu_dims bounding_region, jpx_metanode node, kdu_overlay_params* painting_params, kdu_coords image_offset, kdu_coords subsampling, [MarshalAs(UnmanagedType.U1)] bool transpose, [MarshalAs(UnmanagedType.U1)] bool vflip, [MarshalAs(UnmanagedType.U1)] bool hflip, kdu_coords expansion_numerator, kdu_coords expansion_denominator, kdu_coords compositing_offset)
	{
		return false;
	}

	internal unsafe static kdu_compositor_buf* KduRegionCompositorDelegatorGetBuffer(_aux_delegator__kdu_region_compositor* self, kdu_coords min_size, kdu_coords* actual_size, [MarshalAs(UnmanagedType.U1)] bool read_access_required)
	{
		return null;
	}

	internal unsafe static void KduRegionCompositorDelegatorReleaseBuffer(_aux_delegator__kdu_region_compositor* self, kdu_compositor_buf* buf)
	{
	}

	internal unsafe static void KduThreadSafeMessageDelegatorEndMessage(_aux_delegator__kdu_thread_safe_message* self, [MarshalAs(UnmanagedType.U1)] bool end_of_message)
	{
	}

	internal unsafe static void KduThreadSafeMessageDelegatorDestroy(_aux_delegator__kdu_thread_safe_message* self)
	{
	}

	/// <summary>
	/// Same destroy pattern as the other helpers: cleanup first, then a free only if bit 0 of flags
	/// is set.
	/// </summary>
	internal unsafe static void* Jp2ColourConverterDestroy(jp2_colour_converter* self, uint flags)
	{
		DestroyColourConverter(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* JpxFrameExpanderDestroy(jpx_frame_expander* self, uint flags)
	{
		jpx_frame_expander_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduBlockDecoderDestroy(kdu_block_decoder* self, uint flags)
	{
		kdu_block_decoder_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduBlockEncoderDestroy(kdu_block_encoder* self, uint flags)
	{
		kdu_block_encoder_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduChannelMappingDestroy(kdu_channel_mapping* self, uint flags)
	{
		kdu_channel_mapping_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduRangeSetDestroy(kdu_range_set* self, uint flags)
	{
		kdu_range_set_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduSampleAllocatorDestroy(kdu_sample_allocator* self, uint flags)
	{
		kdu_sample_allocator_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Reuses KduServeDestroy for the cleanup step, so destructor-only and freeing destruction
	/// share one path.
	/// </summary>
	internal unsafe static void* KduServeDestroyHandle(kdu_serve* self, uint flags)
	{
		KduServeDestroy(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduStripeCompressorDestroy(kdu_stripe_compressor* self, uint flags)
	{
		// Cleanup is the same call as a reset, so a destroyed compressor has gone through exactly
		// the reset steps.
		KduStripeCompressorReset(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduStripeDecompressorDestroy(kdu_stripe_decompressor* self, uint flags)
	{
		KduStripeDecompressorReset(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduTiffdirDestroy(kdu_tiffdir* self, uint flags)
	{
		// Closing the directory is the whole cleanup, done before the optional free.
		KduTiffdirReset(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduWindowDestroy(kdu_window* self, uint flags)
	{
		kdu_window_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduWindowModelDestroy(kdu_window_model* self, uint flags)
	{
		kdu_window_model_destructor(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* KduWindowPrefsDestroy(kdu_window_prefs* self, uint flags)
	{
		// Re-initialising the preferences is the cleanup before the optional free.
		KduWindowPrefsReset(self);
		if ((flags & 1u) != 0U)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Allocates a normal GCHandle, which is not pinned and has no target yet, and stores its
	/// IntPtr in the first 8 bytes so native memory can carry it. Once Bind sets a target, the
	/// handle keeps that object alive until FreeCacheHandle runs.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static CacheHandle* AllocCacheHandle(CacheHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCacheHandle(CacheHandle* self)
	{
		// Turns the stored word back into a GCHandle. That conversion throws when the word is
		// zero, so Free must follow a matching Alloc and cannot be repeated.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		// Zeroing the word afterwards means a later Bind or Get on this holder throws instead of
		// reaching a released handle.
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Replaces the target inside the existing handle. The value stored in native memory does not
	/// change, so code that already holds it reaches the new object.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static CacheHandle* BindCacheHandle(CacheHandle* self, kdu_mni.Ckdu_cache value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	/// <summary>
	/// Returns null until Bind has stored an object, because Alloc created the handle with no
	/// target.
	/// </summary>
	internal unsafe static kdu_mni.Ckdu_cache GetCacheFromHandle(CacheHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_cache)gCHandle.Target;
	}

	/// <summary>
	/// Same Alloc, Bind, Get, Free order as the cache handle, here holding a client notifier
	/// object.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ClientNotifierHandle* AllocClientNotifierHandle(ClientNotifierHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeClientNotifierHandle(ClientNotifierHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static ClientNotifierHandle* BindClientNotifierHandle(ClientNotifierHandle* self, kdu_mni.Ckdu_client_notifier value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	/// <summary>
	/// The cast fails if the handle's target is not a client notifier, and a null target gives
	/// null.
	/// </summary>
	internal unsafe static kdu_mni.Ckdu_client_notifier GetClientNotifierFromHandle(ClientNotifierHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_client_notifier)gCHandle.Target;
	}

	/// <summary>
	/// Same lifecycle as the cache handle, holding a non-native compressed source.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static CompressedSourceHandle* AllocCompressedSourceHandle(CompressedSourceHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCompressedSourceHandle(CompressedSourceHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static CompressedSourceHandle* BindCompressedSourceHandle(CompressedSourceHandle* self, kdu_mni.Ckdu_compressed_source_nonnative value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	internal unsafe static kdu_mni.Ckdu_compressed_source_nonnative GetCompressedSourceFromHandle(CompressedSourceHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_compressed_source_nonnative)gCHandle.Target;
	}

	/// <summary>
	/// Same lifecycle as the cache handle, holding a non-native compressed target.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static CompressedTargetHandle* AllocCompressedTargetHandle(CompressedTargetHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeCompressedTargetHandle(CompressedTargetHandle* self)
	{
		// Free must run once per Alloc, because the word is zeroed right after and a second call
		// would throw on conversion.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static CompressedTargetHandle* BindCompressedTargetHandle(CompressedTargetHandle* self, kdu_mni.Ckdu_compressed_target_nonnative value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	internal unsafe static kdu_mni.Ckdu_compressed_target_nonnative GetCompressedTargetFromHandle(CompressedTargetHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_compressed_target_nonnative)gCHandle.Target;
	}

	/// <summary>
	/// Same lifecycle as the cache handle, holding a message object.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static MessageHandle* AllocMessageHandle(MessageHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeMessageHandle(MessageHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static MessageHandle* BindMessageHandle(MessageHandle* self, kdu_mni.Ckdu_message value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	internal unsafe static kdu_mni.Ckdu_message GetMessageFromHandle(MessageHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_message)gCHandle.Target;
	}

	/// <summary>
	/// Same lifecycle as the cache handle, holding a region compositor object.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static RegionCompositorHandle* AllocRegionCompositorHandle(RegionCompositorHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeRegionCompositorHandle(RegionCompositorHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static RegionCompositorHandle* BindRegionCompositorHandle(RegionCompositorHandle* self, kdu_mni.Ckdu_region_compositor value)
	{
		// Rebinding swaps the target without allocating a new handle, so the stored native word
		// stays valid.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	internal unsafe static kdu_mni.Ckdu_region_compositor GetRegionCompositorFromHandle(RegionCompositorHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_region_compositor)gCHandle.Target;
	}

	/// <summary>
	/// Same lifecycle as the cache handle, holding a thread-safe message object.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ThreadSafeMessageHandle* AllocThreadSafeMessageHandle(ThreadSafeMessageHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeThreadSafeMessageHandle(ThreadSafeMessageHandle* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	internal unsafe static ThreadSafeMessageHandle* BindThreadSafeMessageHandle(ThreadSafeMessageHandle* self, kdu_mni.Ckdu_thread_safe_message value)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = (value);
		return self;
	}

	internal unsafe static kdu_mni.Ckdu_thread_safe_message GetThreadSafeMessageFromHandle(ThreadSafeMessageHandle* self)
	{
		// Reads the same word that AllocThreadSafeMessageHandle wrote, so it must not run after
		// FreeThreadSafeMessageHandle has zeroed that word.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (kdu_mni.Ckdu_thread_safe_message)gCHandle.Target;
	}
}
