/*
 * Holds one native-sized integer, _kval, which the empty public constructor leaves at its default
 * value.
 */
using System;

namespace kdu_mni
{
	public unsafe class Ckdu_resolution
	{
	  /// <summary>
	  /// Protected internal, so only code in this assembly or in subclasses can assign it.
	  /// </summary>
	  protected internal nint _kval;

	  ///*****************************************************************/
	  ///*                 Ckdu_resolution (construction)                */
	  ///*****************************************************************/
	  public Ckdu_resolution()
	  { }

	} /* End of Ckdu_resolution */
}
