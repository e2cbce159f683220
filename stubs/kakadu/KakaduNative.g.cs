// Stand-in for the native Kakadu library: the functions that kdu_mni calls and that no codec path reaches.
// Generated once from the call sites; each throws NotSupportedException.
#pragma warning disable 0649

internal static unsafe partial class eskglobaldec
{
	internal static unsafe bool jp2_source_read_header(jp2_source* a0) { throw new global::System.NotSupportedException("Kakadu jp2_source_read_header is not available in this build."); }
	internal static unsafe bool jpx_input_box_exists(jpx_input_box* a0) { throw new global::System.NotSupportedException("Kakadu jpx_input_box_exists is not available in this build."); }
	internal static unsafe bool kdu_client_connect_request_has_non_empty_window(kdu_client* a0) { throw new global::System.NotSupportedException("Kakadu kdu_client_connect_request_has_non_empty_window is not available in this build."); }
	internal static unsafe bool kdu_client_is_active(kdu_client* a0) { throw new global::System.NotSupportedException("Kakadu kdu_client_is_active is not available in this build."); }
	internal static unsafe bool kdu_client_is_interactive(kdu_client* a0) { throw new global::System.NotSupportedException("Kakadu kdu_client_is_interactive is not available in this build."); }
	internal static unsafe bool kdu_client_is_one_time_request(kdu_client* a0) { throw new global::System.NotSupportedException("Kakadu kdu_client_is_one_time_request is not available in this build."); }
	internal static unsafe bool kdu_simple_video_source_exists(kdu_simple_video_source* a0) { throw new global::System.NotSupportedException("Kakadu kdu_simple_video_source_exists is not available in this build."); }
	internal static unsafe bool kdu_simple_video_target_exists(kdu_simple_video_target* a0) { throw new global::System.NotSupportedException("Kakadu kdu_simple_video_target_exists is not available in this build."); }
	internal static unsafe bool mj2_video_source_can_open_stream(mj2_video_source* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu mj2_video_source_can_open_stream is not available in this build."); }
	internal static unsafe int mj2_video_source_get_stream_idx(mj2_video_source* a0, int a1) { throw new global::System.NotSupportedException("Kakadu mj2_video_source_get_stream_idx is not available in this build."); }
	internal static unsafe long jp2_source_get_header_bytes(jp2_source* a0) { throw new global::System.NotSupportedException("Kakadu jp2_source_get_header_bytes is not available in this build."); }
	internal static unsafe long mj2_video_source_get_track_idx(mj2_video_source* a0) { throw new global::System.NotSupportedException("Kakadu mj2_video_source_get_track_idx is not available in this build."); }
	internal static unsafe long mj2_video_target_get_track_idx(mj2_video_target* a0) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_get_track_idx is not available in this build."); }
	internal static unsafe short mj2_video_source_get_compositing_order(mj2_video_source* a0) { throw new global::System.NotSupportedException("Kakadu mj2_video_source_get_compositing_order is not available in this build."); }
	internal static unsafe short mj2_video_source_get_graphics_mode(mj2_video_source* a0) { throw new global::System.NotSupportedException("Kakadu mj2_video_source_get_graphics_mode is not available in this build."); }
	internal static unsafe void jp2_target_open_codestream(jp2_target* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu jp2_target_open_codestream is not available in this build."); }
	internal static unsafe void jp2_target_write_header(jp2_target* a0) { throw new global::System.NotSupportedException("Kakadu jp2_target_write_header is not available in this build."); }
	internal static unsafe void kdu_message_queue_configure(kdu_message_queue* a0, int a1, bool a2, bool a3, int a4) { throw new global::System.NotSupportedException("Kakadu kdu_message_queue_configure is not available in this build."); }
	internal static unsafe void kdu_sampled_range_op_assign(kdu_sampled_range* a0, kdu_sampled_range* a1) { throw new global::System.NotSupportedException("Kakadu kdu_sampled_range_op_assign is not available in this build."); }
	internal static unsafe void mj2_video_target_set_compositing_order(mj2_video_target* a0, short a1) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_compositing_order is not available in this build."); }
	internal static unsafe void mj2_video_target_set_field_order(mj2_video_target* a0, kdu_field_order a1) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_field_order is not available in this build."); }
	internal static unsafe void mj2_video_target_set_frame_period(mj2_video_target* a0, long a1) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_frame_period is not available in this build."); }
	internal static unsafe void mj2_video_target_set_graphics_mode(mj2_video_target* a0, short a1, int a2, int a3, int a4) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_graphics_mode is not available in this build."); }
	internal static unsafe void mj2_video_target_set_graphics_mode(mj2_video_target* a0, short a1, short a2, int a3, int a4) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_graphics_mode is not available in this build."); }
	internal static unsafe void mj2_video_target_set_graphics_mode(mj2_video_target* a0, short a1, short a2, short a3, int a4) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_graphics_mode is not available in this build."); }
	internal static unsafe void mj2_video_target_set_graphics_mode(mj2_video_target* a0, short a1, short a2, short a3, short a4) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_graphics_mode is not available in this build."); }
	internal static unsafe void mj2_video_target_set_max_frames_per_chunk(mj2_video_target* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_max_frames_per_chunk is not available in this build."); }
	internal static unsafe void mj2_video_target_set_timescale(mj2_video_target* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu mj2_video_target_set_timescale is not available in this build."); }
}

internal unsafe partial class Module1
{
	internal static unsafe bool __get_priority(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu __get_priority is not available in this build."); }
	internal static unsafe bool __get_recurse(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu __get_recurse is not available in this build."); }
	internal static unsafe bool any_changes(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu any_changes is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_exists(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_exists is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_is_group_owner(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_is_group_owner is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_try_lock(kdu_thread_entity* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_try_lock is not available in this build."); }
	internal static unsafe bool kdu_metareq_equals(kdu_metareq* a0, kdu_metareq* a1) { throw new global::System.NotSupportedException("Kakadu kdu_metareq_equals is not available in this build."); }
	internal static unsafe bool kdu_window_metareq_contains(kdu_window* a0, kdu_window* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_metareq_contains is not available in this build."); }
	internal static unsafe bool kdu_window_get_metadata_only(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_get_metadata_only is not available in this build."); }
	internal static unsafe bool kdu_window_model_is_empty(kdu_window_model* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_is_empty is not available in this build."); }
	internal static unsafe bool kdu_tiffdir_is_littlendian(kdu_tiffdir* a0) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_is_littlendian is not available in this build."); }
	internal static unsafe bool kdu_tiffdir_is_native_littlendian(kdu_tiffdir* a0) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_is_native_littlendian is not available in this build."); }
	internal static unsafe bool kdu_tiffdir_delete_tag(kdu_tiffdir* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_delete_tag is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_destroy(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_destroy is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_add_thread(kdu_thread_entity* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_add_thread is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_synchronize(kdu_thread_entity* a0, kdu_thread_queue* a1, bool a2, bool a3) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_synchronize is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_terminate(kdu_thread_entity* a0, kdu_thread_queue* a1, bool a2, int a3) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_terminate is not available in this build."); }
	internal static unsafe bool kdu_thread_entity_process_jobs(kdu_thread_entity* a0, kdu_thread_queue* a1, bool a2, bool a3) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_process_jobs is not available in this build."); }
	internal static unsafe bool kdu_range_set_contains(kdu_range_set* a0, kdu_range_set* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu kdu_range_set_contains is not available in this build."); }
	internal static unsafe bool check_typical_tile(kdu_params* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu check_typical_tile is not available in this build."); }
	internal static unsafe bool kdu_window_is_empty(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_is_empty is not available in this build."); }
	internal static unsafe bool kdu_window_imagery_contains(kdu_window* a0, kdu_window* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_imagery_contains is not available in this build."); }
	internal static unsafe bool kdu_window_imagery_equals(kdu_window* a0, kdu_window* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_imagery_equals is not available in this build."); }
	internal static unsafe bool CodParamsIsValidDecompTerminator(int a0) { throw new global::System.NotSupportedException("Kakadu CodParamsIsValidDecompTerminator is not available in this build."); }
	internal static unsafe bool contains(kdu_range_set* a0, kdu_range_set* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu contains is not available in this build."); }
	internal static unsafe bool CoordsEqualCore(kdu_coords* a0, kdu_coords* a1) { throw new global::System.NotSupportedException("Kakadu CoordsEqualCore is not available in this build."); }
	internal static unsafe bool DimsEqualCore(kdu_dims* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu DimsEqualCore is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_get_total_composition_dims_1(kdu_region_compositor* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_get_total_composition_dims_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_inspect_composition_queue_1(kdu_region_compositor* a0, int a1, void* a2, void* a3) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_inspect_composition_queue_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_is_codestream_processing_complete_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_is_codestream_processing_complete_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_is_processing_complete_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_is_processing_complete_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_pop_composition_buffer_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_pop_composition_buffer_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_push_composition_buffer_1(kdu_region_compositor* a0, long a1, int a2) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_push_composition_buffer_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_refresh_1(kdu_region_compositor* a0, void* a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_refresh_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_compositor_waiting_for_stream_headers_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_waiting_for_stream_headers_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_region_decompressor_finish_1(kdu_region_decompressor* a0, void* a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_decompressor_finish_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_sampled_range_is_empty_1(kdu_sampled_range* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_is_empty_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_serve_get_image_done_1(kdu_serve* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_serve_get_image_done_1 is not available in this build."); }
	internal static unsafe bool dll_import__ckdu_serve_get_window_1(kdu_serve* a0, kdu_window* a1, int a2) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_serve_get_window_1 is not available in this build."); }
	internal static unsafe bool HasNative() { throw new global::System.NotSupportedException("Kakadu HasNative is not available in this build."); }
	internal static unsafe bool HasPerProcess() { throw new global::System.NotSupportedException("Kakadu HasPerProcess is not available in this build."); }
	internal static unsafe bool is_absolute(kdu_line_buf* a0) { throw new global::System.NotSupportedException("Kakadu is_absolute is not available in this build."); }
	internal static unsafe bool is_empty(kdu_range_set* a0) { throw new global::System.NotSupportedException("Kakadu is_empty is not available in this build."); }
	internal static unsafe bool IsLocatorValidCore(jp2_locator* a0) { throw new global::System.NotSupportedException("Kakadu IsLocatorValidCore is not available in this build."); }
	internal static unsafe bool jp2_is_superbox(uint a0) { throw new global::System.NotSupportedException("Kakadu jp2_is_superbox is not available in this build."); }
	internal static unsafe bool Jp2ColourConverterConvertLum(jp2_colour_converter* a0, kdu_line_buf* a1, int a2) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterConvertLum is not available in this build."); }
	internal static unsafe bool Jp2ColourConverterConvertRgb(jp2_colour_converter* a0, kdu_line_buf* a1, kdu_line_buf* a2, kdu_line_buf* a3, int a4) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterConvertRgb is not available in this build."); }
	internal static unsafe bool Jp2ColourConverterConvertRgb4(jp2_colour_converter* a0, kdu_line_buf* a1, kdu_line_buf* a2, kdu_line_buf* a3, kdu_line_buf* a4, int a5) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterConvertRgb4 is not available in this build."); }
	internal static unsafe bool Jp2ColourConverterGetWideGamut(jp2_colour_converter* a0) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterGetWideGamut is not available in this build."); }
	internal static unsafe bool Jp2ColourConverterIsApproximate(jp2_colour_converter* a0) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterIsApproximate is not available in this build."); }
	internal static unsafe bool Jp2ColourConverterIsNonTrivial(jp2_colour_converter* a0) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterIsNonTrivial is not available in this build."); }
	internal static unsafe bool Jp2FamilySrcExists(jp2_family_src* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilySrcExists is not available in this build."); }
	internal static unsafe bool Jp2FamilySrcIsTopLevelComplete(jp2_family_src* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilySrcIsTopLevelComplete is not available in this build."); }
	internal static unsafe bool Jp2FamilySrcUsesCache(jp2_family_src* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilySrcUsesCache is not available in this build."); }
	internal static unsafe bool Jp2FamilyTgtExists(jp2_family_tgt* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilyTgtExists is not available in this build."); }
	internal static unsafe bool Jp2InputBoxExists(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxExists is not available in this build."); }
	internal static unsafe bool Jp2InputBoxHasCachingSource(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxHasCachingSource is not available in this build."); }
	internal static unsafe bool Jp2InputBoxIsComplete(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxIsComplete is not available in this build."); }
	internal static unsafe bool Jp2LocatorIsNull(jp2_locator* a0) { throw new global::System.NotSupportedException("Kakadu Jp2LocatorIsNull is not available in this build."); }
	internal static unsafe bool Jp2OutputBoxExists(jp2_output_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2OutputBoxExists is not available in this build."); }
	internal static unsafe bool JpxRoiCheckGeometry(jpx_roi* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiCheckGeometry is not available in this build."); }
	internal static unsafe bool JpxRoiEditorContainsEncodedRegions(jpx_roi_editor* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorContainsEncodedRegions is not available in this build."); }
	internal static unsafe bool JpxRoiEditorEquals(jpx_roi_editor* a0, jpx_roi_editor* a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorEquals is not available in this build."); }
	internal static unsafe bool JpxRoiEditorFindNearestAnchor(jpx_roi_editor* a0, kdu_coords* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorFindNearestAnchor is not available in this build."); }
	internal static unsafe bool JpxRoiEditorFindNearestBoundaryPoint(jpx_roi_editor* a0, kdu_coords* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorFindNearestBoundaryPoint is not available in this build."); }
	internal static unsafe bool JpxRoiEditorFindNearestGuidePoint(jpx_roi_editor* a0, kdu_coords* a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorFindNearestGuidePoint is not available in this build."); }
	internal static unsafe bool JpxRoiEditorGetBoundingBox(jpx_roi_editor* a0, kdu_dims* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetBoundingBox is not available in this build."); }
	internal static unsafe bool JpxRoiEditorGetPathSegmentForRegion(jpx_roi_editor* a0, int a1, kdu_coords* a2, kdu_coords* a3) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetPathSegmentForRegion is not available in this build."); }
	internal static unsafe bool JpxRoiEditorGetScribblePoint(jpx_roi_editor* a0, kdu_coords* a1, int a2) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetScribblePoint is not available in this build."); }
	internal static unsafe bool JpxRoiEditorIsSimple(jpx_roi_editor* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorIsSimple is not available in this build."); }
	internal static unsafe bool JpxRoiEditorModifyRegion(jpx_roi_editor* a0, int a1, jpx_roi* a2) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorModifyRegion is not available in this build."); }
	internal static unsafe bool JpxRoiEquals(jpx_roi* a0, jpx_roi* a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiEquals is not available in this build."); }
	internal static unsafe bool JpxRoiGetEllipse(jpx_roi* a0, kdu_coords* a1, kdu_coords* a2, kdu_coords* a3) { throw new global::System.NotSupportedException("Kakadu JpxRoiGetEllipse is not available in this build."); }
	internal static unsafe bool JpxRoiGetQuadrilateral(jpx_roi* a0, kdu_coords* a1, kdu_coords* a2, kdu_coords* a3, kdu_coords* a4) { throw new global::System.NotSupportedException("Kakadu JpxRoiGetQuadrilateral is not available in this build."); }
	internal static unsafe bool JpxRoiGetRectangle(jpx_roi* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiGetRectangle is not available in this build."); }
	internal static unsafe bool JpxRoiIsSimple(jpx_roi* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiIsSimple is not available in this build."); }
	internal static unsafe bool JpxSourceExists(jpx_source* a0) { throw new global::System.NotSupportedException("Kakadu JpxSourceExists is not available in this build."); }
	internal static unsafe bool JpxTargetExists(jpx_target* a0) { throw new global::System.NotSupportedException("Kakadu JpxTargetExists is not available in this build."); }
	internal static unsafe bool KduBlockGetHflip(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetHflip is not available in this build."); }
	internal static unsafe bool KduBlockGetTranspose(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetTranspose is not available in this build."); }
	internal static unsafe bool KduBlockGetVflip(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetVflip is not available in this build."); }
	internal static unsafe bool KduChannelMappingGetDefaultRenderingSigned(kdu_channel_mapping* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingGetDefaultRenderingSigned is not available in this build."); }
	internal static unsafe bool KduCompositorBufIsReadAccessAllowed(kdu_compositor_buf* a0) { throw new global::System.NotSupportedException("Kakadu KduCompositorBufIsReadAccessAllowed is not available in this build."); }
	internal static unsafe bool KduDimsClipPoint(kdu_dims* a0, kdu_coords* a1) { throw new global::System.NotSupportedException("Kakadu KduDimsClipPoint is not available in this build."); }
	internal static unsafe bool KduDimsContains(kdu_dims* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu KduDimsContains is not available in this build."); }
	internal static unsafe bool KduDimsIntersects(kdu_dims* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu KduDimsIntersects is not available in this build."); }
	internal static unsafe bool KduDimsIsEmpty(kdu_dims* a0) { throw new global::System.NotSupportedException("Kakadu KduDimsIsEmpty is not available in this build."); }
	internal static unsafe bool KduSimpleFileSourceExists(kdu_simple_file_source* a0) { throw new global::System.NotSupportedException("Kakadu KduSimpleFileSourceExists is not available in this build."); }
	internal static unsafe bool KduSimpleFileTargetExists(kdu_simple_file_target* a0) { throw new global::System.NotSupportedException("Kakadu KduSimpleFileTargetExists is not available in this build."); }
	internal static unsafe bool KduWindowPrefsSetPref(kdu_window_prefs* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu KduWindowPrefsSetPref is not available in this build."); }
	internal static unsafe bool ReadBoxValue(jp2_input_box* a0, uint* a1) { throw new global::System.NotSupportedException("Kakadu ReadBoxValue is not available in this build."); }
	internal static unsafe bool ReadBoxValue(jp2_input_box* a0, ushort* a1) { throw new global::System.NotSupportedException("Kakadu ReadBoxValue is not available in this build."); }
	internal static unsafe bool set_hex_mode(kdu_message* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu set_hex_mode is not available in this build."); }
	internal static unsafe bool test(kdu_range_set* a0, int a1) { throw new global::System.NotSupportedException("Kakadu test is not available in this build."); }
	internal static unsafe bool WriteBoxValue(jp2_output_box* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu WriteBoxValue is not available in this build."); }
	internal static unsafe delegate*<void>* _encode_pointer(void* a0) { throw new global::System.NotSupportedException("Kakadu _encode_pointer is not available in this build."); }
	internal static unsafe double JpxRoiEditorMeasureComplexity(jpx_roi_editor* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorMeasureComplexity is not available in this build."); }
	internal static unsafe int __get_byte_limit(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu __get_byte_limit is not available in this build."); }
	internal static unsafe int __get_max_depth(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu __get_max_depth is not available in this build."); }
	internal static unsafe int __get_qualifier(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu __get_qualifier is not available in this build."); }
	internal static unsafe int kdu_window_get_round_direction(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_get_round_direction is not available in this build."); }
	internal static unsafe int kdu_window_get_max_layers(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_get_max_layers is not available in this build."); }
	internal static unsafe int kdu_tiffdir_get_fieldlength(kdu_tiffdir* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_get_fieldlength is not available in this build."); }
	internal static unsafe int kdu_thread_entity_get_num_threads(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_get_num_threads is not available in this build."); }
	internal static unsafe int check_status(kdu_line_buf* a0) { throw new global::System.NotSupportedException("Kakadu check_status is not available in this build."); }
	internal static unsafe int kdu_window_model_get_first_atomic_stream(kdu_window_model* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_get_first_atomic_stream is not available in this build."); }
	internal static unsafe int CloseHandle(long a0) { throw new global::System.NotSupportedException("Kakadu CloseHandle is not available in this build."); }
	internal static unsafe int CodParamsTransposeDecomp(int a0) { throw new global::System.NotSupportedException("Kakadu CodParamsTransposeDecomp is not available in this build."); }
	internal static unsafe int dll_import__ckdu_region_compositor_check_invalid_scale_code_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_check_invalid_scale_code_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_region_compositor_get_max_available_quality_layers_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_get_max_available_quality_layers_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_region_compositor_get_num_ilayers_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_get_num_ilayers_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_sample_allocator_get_size_1(kdu_sample_allocator* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sample_allocator_get_size_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_sampled_range_context_type_1(kdu_sampled_range* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_context_type_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_sampled_range_get_remapping_id_1(kdu_sampled_range* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_get_remapping_id_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_sampled_range_step_1(kdu_sampled_range* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_step_1 is not available in this build."); }
	internal static unsafe int dll_import__ckdu_sampled_range_to_1(kdu_sampled_range* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_to_1 is not available in this build."); }
	internal static unsafe int get_compositing_layer_idx(kdu_overlay_params* a0) { throw new global::System.NotSupportedException("Kakadu get_compositing_layer_idx is not available in this build."); }
	internal static unsafe int get_instance(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu get_instance is not available in this build."); }
	internal static unsafe int get_max_painting_border(kdu_overlay_params* a0) { throw new global::System.NotSupportedException("Kakadu get_max_painting_border is not available in this build."); }
	internal static unsafe int get_num_aux_params(kdu_overlay_params* a0) { throw new global::System.NotSupportedException("Kakadu get_num_aux_params is not available in this build."); }
	internal static unsafe int get_num_comps(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu get_num_comps is not available in this build."); }
	internal static unsafe int get_num_ranges(kdu_range_set* a0) { throw new global::System.NotSupportedException("Kakadu get_num_ranges is not available in this build."); }
	internal static unsafe int get_num_tiles(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu get_num_tiles is not available in this build."); }
	internal static unsafe int GetLockObject() { throw new global::System.NotSupportedException("Kakadu GetLockObject is not available in this build."); }
	internal static unsafe int Jp2FamilySrcGetId(jp2_family_src* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilySrcGetId is not available in this build."); }
	internal static unsafe int Jp2InputBoxGetBoxHeaderLength(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxGetBoxHeaderLength is not available in this build."); }
	internal static unsafe int Jp2OutputBoxGetHeaderLength(jp2_output_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2OutputBoxGetHeaderLength is not available in this build."); }
	internal static unsafe int JpxFrameExpanderGetNumMembers(jpx_frame_expander* a0) { throw new global::System.NotSupportedException("Kakadu JpxFrameExpanderGetNumMembers is not available in this build."); }
	internal static unsafe int JpxRoiEditorGetAnchor(jpx_roi_editor* a0, kdu_coords* a1, int a2, bool a3, bool a4) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetAnchor is not available in this build."); }
	internal static unsafe int JpxRoiEditorGetCurve(jpx_roi_editor* a0, kdu_coords* a1, kdu_coords* a2, kdu_coords* a3, int a4, bool a5, bool a6) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetCurve is not available in this build."); }
	internal static unsafe int JpxRoiEditorGetEdge(jpx_roi_editor* a0, kdu_coords* a1, kdu_coords* a2, int a3, bool a4, bool a5, bool a6) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetEdge is not available in this build."); }
	internal static unsafe int JpxRoiEditorGetPathSegment(jpx_roi_editor* a0, kdu_coords* a1, kdu_coords* a2, int a3) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetPathSegment is not available in this build."); }
	internal static unsafe int JpxSourceGetLayerCodestreamId(jpx_source* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu JpxSourceGetLayerCodestreamId is not available in this build."); }
	internal static unsafe int JpxSourceGetNumLayerCodestreams(jpx_source* a0, int a1) { throw new global::System.NotSupportedException("Kakadu JpxSourceGetNumLayerCodestreams is not available in this build."); }
	internal static unsafe int kdu_fseek(_iobuf* a0, long a1, int a2) { throw new global::System.NotSupportedException("Kakadu kdu_fseek is not available in this build."); }
	internal static unsafe int kdu_fseek(_iobuf* a0, long a1) { throw new global::System.NotSupportedException("Kakadu kdu_fseek is not available in this build."); }
	internal static unsafe int kdu_get_num_processors() { throw new global::System.NotSupportedException("Kakadu kdu_get_num_processors is not available in this build."); }
	internal static unsafe int KduBlockGetMaxBytes(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetMaxBytes is not available in this build."); }
	internal static unsafe int KduBlockGetMaxPasses(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetMaxPasses is not available in this build."); }
	internal static unsafe int KduBlockGetMissingMsbs(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetMissingMsbs is not available in this build."); }
	internal static unsafe int KduBlockGetModes(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetModes is not available in this build."); }
	internal static unsafe int KduBlockGetNumPasses(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetNumPasses is not available in this build."); }
	internal static unsafe int KduBlockGetOrientation(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockGetOrientation is not available in this build."); }
	internal static unsafe int KduBlockStartTiming(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockStartTiming is not available in this build."); }
	internal static unsafe int KduChannelMappingGetDefaultRenderingPrecision(kdu_channel_mapping* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingGetDefaultRenderingPrecision is not available in this build."); }
	internal static unsafe int KduChannelMappingGetNumColourChannels(kdu_channel_mapping* a0) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingGetNumColourChannels is not available in this build."); }
	internal static unsafe int KduChannelMappingGetSourceComponent(kdu_channel_mapping* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingGetSourceComponent is not available in this build."); }
	internal static unsafe int KduCoordsGetX(kdu_coords* a0) { throw new global::System.NotSupportedException("Kakadu KduCoordsGetX is not available in this build."); }
	internal static unsafe int KduWindowPrefsGetColourDescriptionPriority(kdu_window_prefs* a0, jp2_colour_space a1, int a2, byte a3) { throw new global::System.NotSupportedException("Kakadu KduWindowPrefsGetColourDescriptionPriority is not available in this build."); }
	internal static unsafe int KduWindowPrefsUpdate(kdu_window_prefs* a0, kdu_window_prefs* a1) { throw new global::System.NotSupportedException("Kakadu KduWindowPrefsUpdate is not available in this build."); }
	internal static unsafe int Mj2SourceGetTrackType(mj2_source* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu Mj2SourceGetTrackType is not available in this build."); }
	internal static unsafe int put(kdu_output* a0, byte a1) { throw new global::System.NotSupportedException("Kakadu put is not available in this build."); }
	internal static unsafe int put(kdu_output* a0, float a1) { throw new global::System.NotSupportedException("Kakadu put is not available in this build."); }
	internal static unsafe int ReleaseMutex(long a0) { throw new global::System.NotSupportedException("Kakadu ReleaseMutex is not available in this build."); }
	internal static unsafe jp2_colour_converter* KduChannelMappingGetColourConverter(kdu_channel_mapping* a0) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingGetColourConverter is not available in this build."); }
	internal static unsafe jp2_family_src* JpxSourceGetUltimateSrc(jpx_source* a0) { throw new global::System.NotSupportedException("Kakadu JpxSourceGetUltimateSrc is not available in this build."); }
	internal static unsafe jp2_family_src* Mj2SourceGetUltimateSrc(mj2_source* a0) { throw new global::System.NotSupportedException("Kakadu Mj2SourceGetUltimateSrc is not available in this build."); }
	internal static unsafe jp2_output_box* JpxTargetWriteHeaders(jpx_target* a0, int a1, int a2, int a3) { throw new global::System.NotSupportedException("Kakadu JpxTargetWriteHeaders is not available in this build."); }
	internal static unsafe jp2_output_box* JpxTargetWriteMetadata(jpx_target* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu JpxTargetWriteMetadata is not available in this build."); }
	internal static unsafe jpx_roi* JpxRoiEditorGetRegion(jpx_roi_editor* a0, int a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorGetRegion is not available in this build."); }
	internal static unsafe kd_thread_env* KduThreadEnvGetState(kdu_thread_env* a0) { throw new global::System.NotSupportedException("Kakadu KduThreadEnvGetState is not available in this build."); }
	internal static unsafe kdu_compositor_buf* dll_import__ckdu_region_compositor_get_composition_buffer_1(kdu_region_compositor* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_get_composition_buffer_1 is not available in this build."); }
	internal static unsafe kdu_coords* KduDimsAccessSize(kdu_dims* a0) { throw new global::System.NotSupportedException("Kakadu KduDimsAccessSize is not available in this build."); }
	internal static unsafe kdu_metareq* kdu_window_get_metareq(kdu_window* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_get_metareq is not available in this build."); }
	internal static unsafe kdu_metareq* get_next(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu get_next is not available in this build."); }
	internal static unsafe kdu_params* access_cluster(kdu_params* a0, int a1) { throw new global::System.NotSupportedException("Kakadu access_cluster is not available in this build."); }
	internal static unsafe kdu_params* access_next_inst(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu access_next_inst is not available in this build."); }
	internal static unsafe kdu_params* access_relation(kdu_params* a0, int a1, int a2, int a3, bool a4) { throw new global::System.NotSupportedException("Kakadu access_relation is not available in this build."); }
	internal static unsafe kdu_params* access_unique(kdu_params* a0, int a1, int a2, int a3) { throw new global::System.NotSupportedException("Kakadu access_unique is not available in this build."); }
	internal static unsafe kdu_params* new_instance(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu new_instance is not available in this build."); }
	internal static unsafe kdu_range_set* kdu_window_access_components(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_access_components is not available in this build."); }
	internal static unsafe kdu_range_set* kdu_window_access_codestreams(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_access_codestreams is not available in this build."); }
	internal static unsafe kdu_range_set* kdu_window_access_contexts(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_access_contexts is not available in this build."); }
	internal static unsafe kdu_range_set* kdu_window_access_context_expansion(kdu_window* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_access_context_expansion is not available in this build."); }
	internal static unsafe kdu_range_set* kdu_window_create_context_expansion(kdu_window* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_create_context_expansion is not available in this build."); }
	internal static unsafe kdu_sampled_range* access_range(kdu_range_set* a0, int a1) { throw new global::System.NotSupportedException("Kakadu access_range is not available in this build."); }
	internal static unsafe kdu_thread_entity* kdu_thread_entity_get_current_thread_entity(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_get_current_thread_entity is not available in this build."); }
	internal static unsafe kdu_thread_env* ResolveThreadEntity(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu ResolveThreadEntity is not available in this build."); }
	internal static unsafe long __get_root_bin_id(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu __get_root_bin_id is not available in this build."); }
	internal static unsafe long kdu_tiffdir_get_dirlength(kdu_tiffdir* a0) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_get_dirlength is not available in this build."); }
	internal static unsafe long kdu_tiffdir_get_taglength(kdu_tiffdir* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_get_taglength is not available in this build."); }
	internal static unsafe long CreateMutexW(long a0, int a1, long a2) { throw new global::System.NotSupportedException("Kakadu CreateMutexW is not available in this build."); }
	internal static unsafe long Jp2FamilyTgtGetBytesWritten(jp2_family_tgt* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilyTgtGetBytesWritten is not available in this build."); }
	internal static unsafe long Jp2InputBoxGetBoxBytes(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxGetBoxBytes is not available in this build."); }
	internal static unsafe long Jp2InputBoxGetRemainingBytes(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxGetRemainingBytes is not available in this build."); }
	internal static unsafe long Jp2LocatorGetDatabinId(jp2_locator* a0) { throw new global::System.NotSupportedException("Kakadu Jp2LocatorGetDatabinId is not available in this build."); }
	internal static unsafe long Jp2LocatorGetDatabinPos(jp2_locator* a0) { throw new global::System.NotSupportedException("Kakadu Jp2LocatorGetDatabinPos is not available in this build."); }
	internal static unsafe long Jp2OutputBoxGetBoxLength(jp2_output_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2OutputBoxGetBoxLength is not available in this build."); }
	internal static unsafe long kdu_ftell(_iobuf* a0) { throw new global::System.NotSupportedException("Kakadu kdu_ftell is not available in this build."); }
	internal static unsafe long KduCacheGetPeakCacheMemory(kdu_cache* a0) { throw new global::System.NotSupportedException("Kakadu KduCacheGetPeakCacheMemory is not available in this build."); }
	internal static unsafe long KduCacheGetTransferredBytes(kdu_cache* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduCacheGetTransferredBytes is not available in this build."); }
	internal static unsafe long KduDimsArea(kdu_dims* a0) { throw new global::System.NotSupportedException("Kakadu KduDimsArea is not available in this build."); }
	internal static unsafe mj2_video_source* Mj2SourceAccessVideoTrack(mj2_source* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu Mj2SourceAccessVideoTrack is not available in this build."); }
	internal static unsafe sbyte* identify_cluster(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu identify_cluster is not available in this build."); }
	internal static unsafe sbyte* Jp2FamilySrcGetFilename(jp2_family_src* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilySrcGetFilename is not available in this build."); }
	internal static unsafe sbyte* kdu_get_core_version() { throw new global::System.NotSupportedException("Kakadu kdu_get_core_version is not available in this build."); }
	internal static unsafe uint kdu_tiffdir_open_tag(kdu_tiffdir* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_open_tag is not available in this build."); }
	internal static unsafe uint get_aux_param(kdu_overlay_params* a0, int a1) { throw new global::System.NotSupportedException("Kakadu get_aux_param is not available in this build."); }
	internal static unsafe uint Jp2InputBoxGetBoxType(jp2_input_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2InputBoxGetBoxType is not available in this build."); }
	internal static unsafe uint Jp2OutputBoxGetBoxType(jp2_output_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2OutputBoxGetBoxType is not available in this build."); }
	internal static unsafe uint Mj2SourceGetNextTrack(mj2_source* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu Mj2SourceGetNextTrack is not available in this build."); }
	internal static unsafe uint WaitForSingleObject(long a0, uint a1) { throw new global::System.NotSupportedException("Kakadu WaitForSingleObject is not available in this build."); }
	internal static unsafe void _app_exit_callback() { throw new global::System.NotSupportedException("Kakadu _app_exit_callback is not available in this build."); }
	internal static unsafe void _cexit() { throw new global::System.NotSupportedException("Kakadu _cexit is not available in this build."); }
	internal static unsafe void _exit_callback() { throw new global::System.NotSupportedException("Kakadu _exit_callback is not available in this build."); }
	internal static unsafe void add(kdu_range_set* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu add is not available in this build."); }
	internal static unsafe void add(kdu_range_set* a0, int a1) { throw new global::System.NotSupportedException("Kakadu add is not available in this build."); }
	internal static unsafe void AddCoordsInto(kdu_coords* a0, kdu_coords* a1, kdu_coords* a2) { throw new global::System.NotSupportedException("Kakadu AddCoordsInto is not available in this build."); }
	internal static unsafe void AddDimsInto(kdu_dims* a0, kdu_dims* a1, kdu_dims* a2) { throw new global::System.NotSupportedException("Kakadu AddDimsInto is not available in this build."); }
	internal static unsafe void kdu_thread_entity_pre_destroy(kdu_thread_entity* a0) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_pre_destroy is not available in this build."); }
	internal static unsafe void kdu_thread_entity_acquire_lock(kdu_thread_entity* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_acquire_lock is not available in this build."); }
	internal static unsafe void kdu_thread_entity_release_lock(kdu_thread_entity* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_release_lock is not available in this build."); }
	internal static unsafe void kdu_compressed_source_destructor(kdu_compressed_source* a0) { throw new global::System.NotSupportedException("Kakadu kdu_compressed_source_destructor is not available in this build."); }
	internal static unsafe void kdu_compressed_target_destructor(kdu_compressed_target* a0) { throw new global::System.NotSupportedException("Kakadu kdu_compressed_target_destructor is not available in this build."); }
	internal static unsafe void kdu_sample_allocator_destructor(kdu_sample_allocator* a0) { throw new global::System.NotSupportedException("Kakadu kdu_sample_allocator_destructor is not available in this build."); }
	internal static unsafe void jpx_frame_expander_destructor(jpx_frame_expander* a0) { throw new global::System.NotSupportedException("Kakadu jpx_frame_expander_destructor is not available in this build."); }
	internal static unsafe void jpx_roi_editor_destructor(jpx_roi_editor* a0) { throw new global::System.NotSupportedException("Kakadu jpx_roi_editor_destructor is not available in this build."); }
	internal static unsafe void kdu_window_set_round_direction(kdu_window* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_set_round_direction is not available in this build."); }
	internal static unsafe void kdu_window_set_max_layers(kdu_window* a0, int a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_set_max_layers is not available in this build."); }
	internal static unsafe void kdu_window_set_metadata_only(kdu_window* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_set_metadata_only is not available in this build."); }
	internal static unsafe void kdu_window_init_metareq(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_init_metareq is not available in this build."); }
	internal static unsafe void kdu_window_model_destructor(kdu_window_model* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_destructor is not available in this build."); }
	internal static unsafe void kdu_window_model_copy_from(kdu_window_model* a0, kdu_window_model* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_copy_from is not available in this build."); }
	internal static unsafe void kdu_window_model_init(kdu_window_model* a0, bool a1, bool a2, int a3) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_init is not available in this build."); }
	internal static unsafe void kdu_window_model_init(kdu_window_model* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_init is not available in this build."); }
	internal static unsafe void kdu_tiffdir_write_tag(kdu_tiffdir* a0, uint a1, double a2) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_write_tag is not available in this build."); }
	internal static unsafe void kdu_tiffdir_write_tag(kdu_tiffdir* a0, uint a1, long a2) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_write_tag is not available in this build."); }
	internal static unsafe void kdu_tiffdir_write_tag(kdu_tiffdir* a0, uint a1, ushort a2) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_write_tag is not available in this build."); }
	internal static unsafe void kdu_channel_mapping_destructor(kdu_channel_mapping* a0) { throw new global::System.NotSupportedException("Kakadu kdu_channel_mapping_destructor is not available in this build."); }
	internal static unsafe void kdu_block_encoder_destructor(kdu_block_encoder* a0) { throw new global::System.NotSupportedException("Kakadu kdu_block_encoder_destructor is not available in this build."); }
	internal static unsafe void kdu_block_decoder_destructor(kdu_block_decoder* a0) { throw new global::System.NotSupportedException("Kakadu kdu_block_decoder_destructor is not available in this build."); }
	internal static unsafe void kdu_window_add_metareq(kdu_window* a0, uint a1, int a2, bool a3, int a4, bool a5, long a6, int a7) { throw new global::System.NotSupportedException("Kakadu kdu_window_add_metareq is not available in this build."); }
	internal static unsafe void kdu_tiffdir_init(kdu_tiffdir* a0, bool a1, bool a2) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_init is not available in this build."); }
	internal static unsafe void kdu_tiffdir_close(kdu_tiffdir* a0) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_close is not available in this build."); }
	internal static unsafe void kdu_tiffdir_create_tag(kdu_tiffdir* a0, uint a1) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_create_tag is not available in this build."); }
	internal static unsafe void kdu_tiffdir_copy_tag(kdu_tiffdir* a0, kdu_tiffdir* a1, uint a2) { throw new global::System.NotSupportedException("Kakadu kdu_tiffdir_copy_tag is not available in this build."); }
	internal static unsafe void kdu_serve_destructor(kdu_serve* a0) { throw new global::System.NotSupportedException("Kakadu kdu_serve_destructor is not available in this build."); }
	internal static unsafe void kdu_thread_entity_create(kdu_thread_entity* a0, long a1) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_create is not available in this build."); }
	internal static unsafe void kdu_thread_entity_add_jobs(kdu_thread_entity* a0, kdu_thread_queue* a1, int a2, bool a3, int a4) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_add_jobs is not available in this build."); }
	internal static unsafe void kdu_thread_entity_add_jobs(kdu_thread_entity* a0, kdu_thread_queue* a1, int a2, bool a3, uint a4) { throw new global::System.NotSupportedException("Kakadu kdu_thread_entity_add_jobs is not available in this build."); }
	internal static unsafe void kdu_range_set_destructor(kdu_range_set* a0) { throw new global::System.NotSupportedException("Kakadu kdu_range_set_destructor is not available in this build."); }
	internal static unsafe void kdu_window_prefs_init(kdu_window_prefs* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_prefs_init is not available in this build."); }
	internal static unsafe void kdu_window_prefs_copy_from(kdu_window_prefs* a0, kdu_window_prefs* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_prefs_copy_from is not available in this build."); }
	internal static unsafe void kdu_window_destructor(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_destructor is not available in this build."); }
	internal static unsafe void kdu_window_init(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_init is not available in this build."); }
	internal static unsafe void kdu_window_copy_from(kdu_window* a0, kdu_window* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu kdu_window_copy_from is not available in this build."); }
	internal static unsafe void kdu_window_copy_metareq_from(kdu_window* a0, kdu_window* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_copy_metareq_from is not available in this build."); }
	internal static unsafe void kdu_window_model_clear(kdu_window_model* a0) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_clear is not available in this build."); }
	internal static unsafe void kdu_window_model_append(kdu_window_model* a0, kdu_window_model* a1) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_append is not available in this build."); }
	internal static unsafe void kdu_window_model_set_codestream_context(kdu_window_model* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_set_codestream_context is not available in this build."); }
	internal static unsafe void kdu_window_model_add_instruction(kdu_window_model* a0, int a1, int a2, int a3, int a4, int a5, int a6, long a7, long a8, int a9, int a10) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_add_instruction is not available in this build."); }
	internal static unsafe void kdu_window_model_add_instruction(kdu_window_model* a0, int a1, long a2, int a3, int a4) { throw new global::System.NotSupportedException("Kakadu kdu_window_model_add_instruction is not available in this build."); }
	internal static unsafe void CleanupProcess() { throw new global::System.NotSupportedException("Kakadu CleanupProcess is not available in this build."); }
	internal static unsafe void clear_marks(kdu_params* a0) { throw new global::System.NotSupportedException("Kakadu clear_marks is not available in this build."); }
	internal static unsafe void ClearColourConverter(jp2_colour_converter* a0) { throw new global::System.NotSupportedException("Kakadu ClearColourConverter is not available in this build."); }
	internal static unsafe void ClearLineBuffer(kdu_line_buf* a0) { throw new global::System.NotSupportedException("Kakadu ClearLineBuffer is not available in this build."); }
	internal static unsafe void configure_ring_points(kdu_overlay_params* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu configure_ring_points is not available in this build."); }
	internal static unsafe void copy_from(kdu_range_set* a0, kdu_range_set* a1) { throw new global::System.NotSupportedException("Kakadu copy_from is not available in this build."); }
	internal static unsafe void create(kdu_line_buf* a0) { throw new global::System.NotSupportedException("Kakadu create is not available in this build."); }
	internal static unsafe void delete(jp2_colour_converter* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(jp2_locator* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(jpx_frame_expander* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(jpx_roi_editor* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(jpx_roi* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_analysis* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_block_decoder* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_block_encoder* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_channel_mapping* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_coords* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_decoder* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_dims* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_encoder* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_ilayer_ref* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_istream_ref* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_line_buf* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_metareq* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_pull_ifc* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_push_ifc* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_range_set* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_sample_allocator* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_sampled_range* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_serve* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_synthesis* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_tiffdir* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_window_model* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_window_prefs* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(kdu_window* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(mj2_source* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void delete(void* a0) { throw new global::System.NotSupportedException("Kakadu delete is not available in this build."); }
	internal static unsafe void DeleteString(long a0) { throw new global::System.NotSupportedException("Kakadu DeleteString is not available in this build."); }
	internal static unsafe void describe_attributes(kdu_params* a0, kdu_message* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu describe_attributes is not available in this build."); }
	internal static unsafe void destroy(kdu_line_buf* a0) { throw new global::System.NotSupportedException("Kakadu destroy is not available in this build."); }
	internal static unsafe void destroy(kdu_pull_ifc* a0) { throw new global::System.NotSupportedException("Kakadu destroy is not available in this build."); }
	internal static unsafe void destroy(kdu_push_ifc* a0) { throw new global::System.NotSupportedException("Kakadu destroy is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_cull_inactive_ilayers_1(kdu_region_compositor* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_cull_inactive_ilayers_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_flush_composition_queue_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_flush_composition_queue_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_halt_processing_1(kdu_region_compositor* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_halt_processing_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_set_error_level_1(kdu_region_compositor* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_set_error_level_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_set_max_quality_layers_1(kdu_region_compositor* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_set_max_quality_layers_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_set_process_aggregation_threshold_1(kdu_region_compositor* a0, float a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_set_process_aggregation_threshold_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_set_scale_1(kdu_region_compositor* a0, bool a1, bool a2, bool a3, float a4) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_set_scale_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_set_surface_initialization_mode_1(kdu_region_compositor* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_set_surface_initialization_mode_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_compositor_update_overlays_1(kdu_region_compositor* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_compositor_update_overlays_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_decompressor_set_interpolation_behaviour_1(kdu_region_decompressor* a0, float a1, int a2) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_decompressor_set_interpolation_behaviour_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_region_decompressor_set_white_stretch_1(kdu_region_decompressor* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_region_decompressor_set_white_stretch_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sample_allocator_finalize_1(kdu_sample_allocator* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sample_allocator_finalize_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sample_allocator_pre_alloc_1(kdu_sample_allocator* a0, bool a1, int a2, int a3, int a4) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sample_allocator_pre_alloc_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sample_allocator_restart_1(kdu_sample_allocator* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sample_allocator_restart_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sampled_range_context_type_1(kdu_sampled_range* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_context_type_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sampled_range_set_remapping_id_1(kdu_sampled_range* a0, int a1, int a2) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_set_remapping_id_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sampled_range_step_1(kdu_sampled_range* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_step_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_sampled_range_to_1(kdu_sampled_range* a0, int a1) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_sampled_range_to_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_serve_destroy_1(kdu_serve* a0) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_serve_destroy_1 is not available in this build."); }
	internal static unsafe void dll_import__ckdu_serve_set_window_1(kdu_serve* a0, kdu_window* a1, void* a2, void* a3, bool a4, int a5) { throw new global::System.NotSupportedException("Kakadu dll_import__ckdu_serve_set_window_1 is not available in this build."); }
	internal static unsafe void finalize_all(kdu_params* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu finalize_all is not available in this build."); }
	internal static unsafe void finalize_all(kdu_params* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu finalize_all is not available in this build."); }
	internal static unsafe void init(kdu_range_set* a0) { throw new global::System.NotSupportedException("Kakadu init is not available in this build."); }
	internal static unsafe void InitializeDefaultDomain() { throw new global::System.NotSupportedException("Kakadu InitializeDefaultDomain is not available in this build."); }
	internal static unsafe void InitializeModule(ModuleExport.LanguageSupport* a0) { throw new global::System.NotSupportedException("Kakadu InitializeModule is not available in this build."); }
	internal static unsafe void Jp2ColourConverterClear(jp2_colour_converter* a0) { throw new global::System.NotSupportedException("Kakadu Jp2ColourConverterClear is not available in this build."); }
	internal static unsafe void Jp2FamilyTgtClose(jp2_family_tgt* a0) { throw new global::System.NotSupportedException("Kakadu Jp2FamilyTgtClose is not available in this build."); }
	internal static unsafe void Jp2FamilyTgtOpen(jp2_family_tgt* a0, long a1) { throw new global::System.NotSupportedException("Kakadu Jp2FamilyTgtOpen is not available in this build."); }
	internal static unsafe void Jp2LocatorSetFilePos(jp2_locator* a0, long a1) { throw new global::System.NotSupportedException("Kakadu Jp2LocatorSetFilePos is not available in this build."); }
	internal static unsafe void Jp2OutputBoxSetRubberLength(jp2_output_box* a0) { throw new global::System.NotSupportedException("Kakadu Jp2OutputBoxSetRubberLength is not available in this build."); }
	internal static unsafe void JpxFrameExpanderReset(jpx_frame_expander* a0) { throw new global::System.NotSupportedException("Kakadu JpxFrameExpanderReset is not available in this build."); }
	internal static unsafe void JpxRoiClipRegion(jpx_roi* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiClipRegion is not available in this build."); }
	internal static unsafe void JpxRoiEditorCopyFrom(jpx_roi_editor* a0, jpx_roi_editor* a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorCopyFrom is not available in this build."); }
	internal static unsafe void JpxRoiEditorReset(jpx_roi_editor* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorReset is not available in this build."); }
	internal static unsafe void JpxRoiEditorSetMaxUndoHistory(jpx_roi_editor* a0, int a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiEditorSetMaxUndoHistory is not available in this build."); }
	internal static unsafe void JpxRoiFixInconsistencies(jpx_roi* a0) { throw new global::System.NotSupportedException("Kakadu JpxRoiFixInconsistencies is not available in this build."); }
	internal static unsafe void JpxRoiGetBoundingRect(jpx_roi* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu JpxRoiGetBoundingRect is not available in this build."); }
	internal static unsafe void kdu_convert_rgb_to_ycc(kdu_line_buf* a0, kdu_line_buf* a1, kdu_line_buf* a2) { throw new global::System.NotSupportedException("Kakadu kdu_convert_rgb_to_ycc is not available in this build."); }
	internal static unsafe void kdu_convert_ycc_to_rgb(kdu_line_buf* a0, kdu_line_buf* a1, kdu_line_buf* a2, int a3) { throw new global::System.NotSupportedException("Kakadu kdu_convert_ycc_to_rgb is not available in this build."); }
	internal static unsafe void KduBlockFinishTiming(kdu_block* a0) { throw new global::System.NotSupportedException("Kakadu KduBlockFinishTiming is not available in this build."); }
	internal static unsafe void KduBlockInitializeTiming(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockInitializeTiming is not available in this build."); }
	internal static unsafe void KduBlockSetHflip(kdu_block* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetHflip is not available in this build."); }
	internal static unsafe void KduBlockSetMaxBytes(kdu_block* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu KduBlockSetMaxBytes is not available in this build."); }
	internal static unsafe void KduBlockSetMaxContexts(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetMaxContexts is not available in this build."); }
	internal static unsafe void KduBlockSetMaxPasses(kdu_block* a0, int a1, bool a2) { throw new global::System.NotSupportedException("Kakadu KduBlockSetMaxPasses is not available in this build."); }
	internal static unsafe void KduBlockSetMaxSamples(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetMaxSamples is not available in this build."); }
	internal static unsafe void KduBlockSetMissingMsbs(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetMissingMsbs is not available in this build."); }
	internal static unsafe void KduBlockSetModes(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetModes is not available in this build."); }
	internal static unsafe void KduBlockSetNumPasses(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetNumPasses is not available in this build."); }
	internal static unsafe void KduBlockSetOrientation(kdu_block* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetOrientation is not available in this build."); }
	internal static unsafe void KduBlockSetTranspose(kdu_block* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetTranspose is not available in this build."); }
	internal static unsafe void KduBlockSetVflip(kdu_block* a0, bool a1) { throw new global::System.NotSupportedException("Kakadu KduBlockSetVflip is not available in this build."); }
	internal static unsafe void KduChannelMappingClear(kdu_channel_mapping* a0) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingClear is not available in this build."); }
	internal static unsafe void KduChannelMappingSetNumChannels(kdu_channel_mapping* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduChannelMappingSetNumChannels is not available in this build."); }
	internal static unsafe void KduCompositorBufInit(kdu_compositor_buf* a0, uint* a1, int a2) { throw new global::System.NotSupportedException("Kakadu KduCompositorBufInit is not available in this build."); }
	internal static unsafe void KduCompositorBufInitFloat(kdu_compositor_buf* a0, float* a1, int a2) { throw new global::System.NotSupportedException("Kakadu KduCompositorBufInitFloat is not available in this build."); }
	internal static unsafe void KduCoordsAssign(kdu_coords* a0, kdu_coords* a1) { throw new global::System.NotSupportedException("Kakadu KduCoordsAssign is not available in this build."); }
	internal static unsafe void KduCoordsFromApparent(kdu_coords* a0, bool a1, bool a2, bool a3) { throw new global::System.NotSupportedException("Kakadu KduCoordsFromApparent is not available in this build."); }
	internal static unsafe void KduCoordsSetX(kdu_coords* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduCoordsSetX is not available in this build."); }
	internal static unsafe void KduCoordsToApparent(kdu_coords* a0, bool a1, bool a2, bool a3) { throw new global::System.NotSupportedException("Kakadu KduCoordsToApparent is not available in this build."); }
	internal static unsafe void KduCoordsTranspose(kdu_coords* a0) { throw new global::System.NotSupportedException("Kakadu KduCoordsTranspose is not available in this build."); }
	internal static unsafe void KduDimsAssign(kdu_dims* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu KduDimsAssign is not available in this build."); }
	internal static unsafe void KduDimsAugment(kdu_dims* a0, kdu_coords* a1) { throw new global::System.NotSupportedException("Kakadu KduDimsAugment is not available in this build."); }
	internal static unsafe void KduDimsAugment(kdu_dims* a0, kdu_dims* a1) { throw new global::System.NotSupportedException("Kakadu KduDimsAugment is not available in this build."); }
	internal static unsafe void KduDimsFromApparent(kdu_dims* a0, bool a1, bool a2, bool a3) { throw new global::System.NotSupportedException("Kakadu KduDimsFromApparent is not available in this build."); }
	internal static unsafe void KduDimsToApparent(kdu_dims* a0, bool a1, bool a2, bool a3) { throw new global::System.NotSupportedException("Kakadu KduDimsToApparent is not available in this build."); }
	internal static unsafe void KduDimsTranspose(kdu_dims* a0) { throw new global::System.NotSupportedException("Kakadu KduDimsTranspose is not available in this build."); }
	internal static unsafe void KduMessageFormatterSetMasterIndent(kdu_message_formatter* a0, int a1) { throw new global::System.NotSupportedException("Kakadu KduMessageFormatterSetMasterIndent is not available in this build."); }
	internal static unsafe void KduServexClose(kdu_servex* a0) { throw new global::System.NotSupportedException("Kakadu KduServexClose is not available in this build."); }
	internal static unsafe void KduServexTrimResources(kdu_servex* a0) { throw new global::System.NotSupportedException("Kakadu KduServexTrimResources is not available in this build."); }
	internal static unsafe void KduWindowPrefsInit(kdu_window_prefs* a0) { throw new global::System.NotSupportedException("Kakadu KduWindowPrefsInit is not available in this build."); }
	internal static unsafe void KduWindowPrefsSetBandwidthSlice(kdu_window_prefs* a0, uint a1, bool a2) { throw new global::System.NotSupportedException("Kakadu KduWindowPrefsSetBandwidthSlice is not available in this build."); }
	internal static unsafe void KduWindowPrefsSetMaxBandwidth(kdu_window_prefs* a0, long a1, bool a2) { throw new global::System.NotSupportedException("Kakadu KduWindowPrefsSetMaxBandwidth is not available in this build."); }
	internal static unsafe void Mj2SourceClose(mj2_source* a0) { throw new global::System.NotSupportedException("Kakadu Mj2SourceClose is not available in this build."); }
	internal static unsafe void pull(kdu_pull_ifc* a0, kdu_line_buf* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu pull is not available in this build."); }
	internal static unsafe void push(kdu_push_ifc* a0, kdu_line_buf* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu push is not available in this build."); }
	internal static unsafe void RegisterDomainUnload(System.EventHandler a0) { throw new global::System.NotSupportedException("Kakadu RegisterDomainUnload is not available in this build."); }
	internal static unsafe void ReleaseLockObject() { throw new global::System.NotSupportedException("Kakadu ReleaseLockObject is not available in this build."); }
	internal static unsafe void ReportLoadException(string a0, System.Exception a1) { throw new global::System.NotSupportedException("Kakadu ReportLoadException is not available in this build."); }
	internal static unsafe void ReportUnloadException(System.Exception a0, System.Exception a1) { throw new global::System.NotSupportedException("Kakadu ReportUnloadException is not available in this build."); }
	internal static unsafe void restore_aux_params(kdu_overlay_params* a0) { throw new global::System.NotSupportedException("Kakadu restore_aux_params is not available in this build."); }
	internal static unsafe void RethrowKduException(int a0) { throw new global::System.NotSupportedException("Kakadu RethrowKduException is not available in this build."); }
	internal static unsafe void SetLocatorPosition(jp2_locator* a0, long a1) { throw new global::System.NotSupportedException("Kakadu SetLocatorPosition is not available in this build."); }
	internal static unsafe void StoreLockObject(object a0) { throw new global::System.NotSupportedException("Kakadu StoreLockObject is not available in this build."); }
	internal static unsafe void SubtractCoordsInto(kdu_coords* a0, kdu_coords* a1, kdu_coords* a2) { throw new global::System.NotSupportedException("Kakadu SubtractCoordsInto is not available in this build."); }
	internal static unsafe void textualize_attributes(kdu_params* a0, kdu_message* a1, bool a2) { throw new global::System.NotSupportedException("Kakadu textualize_attributes is not available in this build."); }
	internal static unsafe void textualize_attributes(kdu_params* a0, kdu_message* a1, int a2, int a3, bool a4) { throw new global::System.NotSupportedException("Kakadu textualize_attributes is not available in this build."); }
	internal static unsafe void WriteByte(kdu_output* a0, byte a1) { throw new global::System.NotSupportedException("Kakadu WriteByte is not available in this build."); }
}
