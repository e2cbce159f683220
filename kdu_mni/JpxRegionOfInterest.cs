/*
 * Wraps a native jpx_roi pointer and forwards geometry checks, shape extraction and comparison to
 * Module1. Shape getters hand over the native pointers of the caller's Ckdu_coords and Ckdu_dims
 * objects and return the native bool. Instances made by the pointer-taking constructor, such as
 * those from Cjpx_roi_editor.get_region, are natively owned, so Do_dispose only clears
 * NativePointer; otherwise it frees the region with Module1.delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace kdu_mni
{
	public class JpxRegionOfInterest : IDisposable
	{
		protected unsafe jpx_roi* NativePointer;

		/// <summary>
		/// When true, disposal drops the reference but leaves the native region in place.
		/// </summary>
		protected internal bool _natively_owned;

		private void Destructor()
		{
			Do_dispose(true);
		}

		protected virtual unsafe void Do_dispose([MarshalAs(UnmanagedType.U1)] bool in_dispose)
		{
			// Clearing the field first means a second dispose sees null and deletes nothing.
			jpx_roi* region = _get_kref();
			NativePointer = null;
			if (!_natively_owned && region != null)
			{
				Module1.delete(region);
			}
		}

		[CLSCompliant(false)]
		protected internal unsafe jpx_roi* _get_kref()
		{
			return NativePointer;
		}

		[CLSCompliant(false)]
		protected internal unsafe JpxRegionOfInterest(jpx_roi* _existing_kref)
		{
			NativePointer = _existing_kref;
			// The adopted pointer is flagged natively owned, so this wrapper will not delete it.
			_natively_owned = true;
		}

		private void Finalizer()
		{
			Do_dispose(false);
		}

		public unsafe void clip_region()
		{
			Module1.JpxRoiClipRegion(_get_kref());
		}

		public unsafe void fix_inconsistencies()
		{
			Module1.JpxRoiFixInconsistencies(_get_kref());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool is_simple()
		{
			return Module1.JpxRoiIsSimple(_get_kref());
		}

		public unsafe void get_bounding_rect(Ckdu_dims rect)
		{
			kdu_dims* rectRef = rect._get_kref();
			// Nothing is returned, so rect's native pointer is the only way out for the bounds.
			Module1.JpxRoiGetBoundingRect(_get_kref(), rectRef);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_rectangle(Ckdu_dims rectangle)
		{
			kdu_dims* rectangleRef = rectangle._get_kref();
			// A null rectangle throws NullReferenceException before the native call.
			return Module1.JpxRoiGetRectangle(_get_kref(), rectangleRef);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_quadrilateral(Ckdu_coords v1, Ckdu_coords v2, Ckdu_coords v3, Ckdu_coords v4)
		{
			// Each vertex object must be non-null; a null one throws NullReferenceException before
			// the native call.
			kdu_coords* v1Ref = v1._get_kref();
			kdu_coords* v2Ref = v2._get_kref();
			kdu_coords* v3Ref = v3._get_kref();
			kdu_coords* v4Ref = v4._get_kref();
			return Module1.JpxRoiGetQuadrilateral(_get_kref(), v1Ref, v2Ref, v3Ref, v4Ref);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool get_ellipse(Ckdu_coords centre, Ckdu_coords extent, Ckdu_coords skew)
		{
			// The three coordinate objects are resolved first; a null one throws before any native
			// work.
			kdu_coords* centreRef = centre._get_kref();
			kdu_coords* extentRef = extent._get_kref();
			kdu_coords* skewRef = skew._get_kref();
			return Module1.JpxRoiGetEllipse(_get_kref(), centreRef, extentRef, skewRef);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool equals(JpxRegionOfInterest rhs)
		{
			// A null rhs throws NullReferenceException; a disposed rhs passes a null native
			// pointer.
			jpx_roi* rhsRef = rhs._get_kref();
			return Module1.JpxRoiEquals(_get_kref(), rhsRef);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool check_geometry()
		{
			return Module1.JpxRoiCheckGeometry(_get_kref());
		}

		/// <summary>
		/// True, from Dispose(), goes through Destructor and false through Finalizer; both reach
		/// Do_dispose, which does not read the flag.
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
