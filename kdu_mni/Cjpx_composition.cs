/*
 * Carries one opaque native pointer, _kval, and no other members.
 */
using System;

namespace kdu_mni
{
	public class Cjpx_composition
	{
		[CLSCompliant(false)]
		protected internal IntPtr _kval;
	}
}
