/*
 * Only an opaque native pointer, _kval, with no operations on it.
 */
using System;

namespace kdu_mni
{
	public class Cjp2_data_references
	{
		[CLSCompliant(false)]
		protected internal IntPtr _kval;
	}
}
