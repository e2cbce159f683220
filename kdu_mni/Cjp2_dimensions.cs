/*
 * Stores an opaque native pointer in _kval and nothing else.
 */
using System;

namespace kdu_mni
{
	public class Cjp2_dimensions
	{
		[CLSCompliant(false)]
		protected internal IntPtr _kval;
	}
}
