/*
 * Only the opaque native pointer _kval; no operations are defined.
 */
using System;

namespace kdu_mni
{
	public class Cjpx_fragment_list
	{
		[CLSCompliant(false)]
		protected internal IntPtr _kval;
	}
}
