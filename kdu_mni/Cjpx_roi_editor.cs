/*
 * Wraps a native jpx_roi_editor pointer and forwards region editing, geometry searches and path
 * queries to Module1, always passing the pointer from _get_kref first. Coordinate, dimension and
 * region arguments are passed as their own native pointers, so anything the native side stores
 * lands in the caller's Ckdu_coords and Ckdu_dims objects. get_region returns JpxRegionOfInterest
 * wrappers flagged natively owned, so disposing them leaves the region alone. Do_dispose nulls
 * NativePointer and destroys the native editor through KduRoiEditorDestroy only when it is
 * non-null and not natively owned.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public class Cjpx_roi_editor : IDisposable
	{
		protected unsafe jpx_roi_editor* NativePointer;

		/// <summary>
		/// When true, disposal releases only the managed reference and not the native editor.
		/// </summary>
		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		protected virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
		{
			// The pointer is cleared before destruction, so repeated Dispose calls do nothing
			// further.
			jpx_roi_editor* editor = _get_kref();
			NativePointer = null;
			if (!_natively_owned && editor != null)
			{
				Module1.KduRoiEditorDestroy(editor, 1u);
			}
		}

		[CLSCompliant(false)]
		protected internal unsafe jpx_roi_editor* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe Cjpx_roi_editor(jpx_roi_editor* _existing_kref)
		{
			NativePointer = _existing_kref;
			// The adopted pointer is flagged natively owned, so this wrapper will not destroy it.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		public unsafe void set_max_undo_history(int history)
		{
			// history is forwarded unchanged; no range check happens on the managed side.
			Module1.JpxRoiEditorSetMaxUndoHistory(_get_kref(), history);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_empty()
		{
			return Module1.KduRoiEditorIsEmpty(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool equals(Cjpx_roi_editor rhs)
		{
			// A null rhs throws NullReferenceException here; a disposed rhs passes a null native
			// pointer.
			jpx_roi_editor* rhsRef = rhs._get_kref();
			return Module1.JpxRoiEditorEquals(_get_kref(), rhsRef);
		}

		public unsafe void copy_from(Cjpx_roi_editor rhs)
		{
			// rhs follows the same rules as in equals: null throws before the native copy, and a
			// disposed rhs passes null.
			jpx_roi_editor* rhsRef = rhs._get_kref();
			Module1.JpxRoiEditorCopyFrom(_get_kref(), rhsRef);
		}

		public unsafe void reset()
		{
			Module1.JpxRoiEditorReset(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool modify_region(int idx, JpxRegionOfInterest src)
		{
			// A null src throws NullReferenceException before the native call; otherwise the
			// native pointer of the caller's region object is passed.
			jpx_roi* srcRef = src._get_kref();
			return Module1.JpxRoiEditorModifyRegion(_get_kref(), idx, srcRef);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_bounding_box(Ckdu_dims bb)
		{
			kdu_dims* bbRef = bb._get_kref();
			// This overload passes true for include_scribble.
			return Module1.JpxRoiEditorGetBoundingBox(_get_kref(), bbRef, true);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_bounding_box(Ckdu_dims bb, [MarshalAs(UnmanagedType.U1)] bool include_scribble)
		{
			kdu_dims* bbRef = bb._get_kref();
			return Module1.JpxRoiEditorGetBoundingBox(_get_kref(), bbRef, include_scribble);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool contains_encoded_regions()
		{
			return Module1.JpxRoiEditorContainsEncodedRegions(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_simple()
		{
			return Module1.JpxRoiEditorIsSimple(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool find_nearest_anchor(Ckdu_coords point, [MarshalAs(UnmanagedType.U1)] bool modify_for_selection)
		{
			// point is passed by its native pointer, so any value the native search writes ends up
			// in the caller's object.
			kdu_coords* pointRef = point._get_kref();
			return Module1.JpxRoiEditorFindNearestAnchor(_get_kref(), pointRef, modify_for_selection);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool find_nearest_boundary_point(Ckdu_coords point, [MarshalAs(UnmanagedType.U1)] bool exclude_selected_region)
		{
			// As with find_nearest_anchor, the caller's point object is handed over by its native
			// pointer.
			kdu_coords* pointRef = point._get_kref();
			return Module1.JpxRoiEditorFindNearestBoundaryPoint(_get_kref(), pointRef, exclude_selected_region);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool find_nearest_guide_point(Ckdu_coords point)
		{
			kdu_coords* pointRef = point._get_kref();
			return Module1.JpxRoiEditorFindNearestGuidePoint(_get_kref(), pointRef);
		}

		public unsafe double measure_complexity()
		{
			return Module1.JpxRoiEditorMeasureComplexity(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_scribble_point(Ckdu_coords point, int which)
		{
			kdu_coords* pointRef = point._get_kref();
			// The bool result comes straight from the native call, and point is handed over by its
			// native pointer.
			return Module1.JpxRoiEditorGetScribblePoint(_get_kref(), pointRef, which);
		}

		public unsafe JpxRegionOfInterest get_region(int idx)
		{
			// A null native result becomes a null return instead of a wrapper around null.
			jpx_roi* region = Module1.JpxRoiEditorGetRegion(_get_kref(), idx);
			if (region == null)
			{
				return null;
			}
			// The constructor flags the wrapper natively owned, so disposing it does not delete
			// the editor's region.
			return new JpxRegionOfInterest(region);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_path_segment_for_region(int idx, Ckdu_coords ep1, Ckdu_coords ep2)
		{
			// Both endpoint objects must be non-null; either one null throws
			// NullReferenceException before the native call.
			kdu_coords* ep1Ref = ep1._get_kref();
			kdu_coords* ep2Ref = ep2._get_kref();
			return Module1.JpxRoiEditorGetPathSegmentForRegion(_get_kref(), idx, ep1Ref, ep2Ref);
		}

		public unsafe int get_anchor(Ckdu_coords point, int which, [MarshalAs(UnmanagedType.U1)] bool selected_region_only, [MarshalAs(UnmanagedType.U1)] bool dragged)
		{
			kdu_coords* pointRef = point._get_kref();
			// The int result is returned unchanged from the native call.
			return Module1.JpxRoiEditorGetAnchor(_get_kref(), pointRef, which, selected_region_only, dragged);
		}

		public unsafe int get_edge(Ckdu_coords from, Ckdu_coords to, int which, [MarshalAs(UnmanagedType.U1)] bool selected_region_only, [MarshalAs(UnmanagedType.U1)] bool dragged, [MarshalAs(UnmanagedType.U1)] bool want_shared_flag)
		{
			// from and to must both be non-null, or NullReferenceException is thrown before the
			// native call.
			kdu_coords* fromRef = from._get_kref();
			kdu_coords* toRef = to._get_kref();
			return Module1.JpxRoiEditorGetEdge(_get_kref(), fromRef, toRef, which, selected_region_only, dragged, want_shared_flag);
		}

		public unsafe int get_curve(Ckdu_coords centre, Ckdu_coords extent, Ckdu_coords skew, int which, [MarshalAs(UnmanagedType.U1)] bool selected_region_only, [MarshalAs(UnmanagedType.U1)] bool dragged)
		{
			// All three coordinate objects are resolved first; a null one throws before any native
			// work.
			kdu_coords* centreRef = centre._get_kref();
			kdu_coords* extentRef = extent._get_kref();
			kdu_coords* skewRef = skew._get_kref();
			return Module1.JpxRoiEditorGetCurve(_get_kref(), centreRef, extentRef, skewRef, which, selected_region_only, dragged);
		}

		public unsafe int get_path_segment(Ckdu_coords from, Ckdu_coords to, int which)
		{
			kdu_coords* fromRef = from._get_kref();
			kdu_coords* toRef = to._get_kref();
			return Module1.JpxRoiEditorGetPathSegment(_get_kref(), fromRef, toRef, which);
		}

		/// <summary>
		/// True, from Dispose(), goes through Destructor and false through Finalizer; both reach
		/// Do_dispose, which ignores the flag.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destructor();
			}
			else
			{
				Finalizer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Cleanup already ran, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
