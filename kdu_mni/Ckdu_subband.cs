/*
 * Holds one native-sized integer, _kval, which the empty public constructor leaves at its default
 * value.
 */
using System;

namespace kdu_mni
{
	public unsafe class Ckdu_subband
	{
	  /// <summary>
	  /// Protected internal, so only this assembly or subclasses can assign it.
	  /// </summary>
	  protected internal nint _kval;

	  ///*****************************************************************/
	  ///*                   Ckdu_subband (construction)                 */
	  ///*****************************************************************/
	  public Ckdu_subband()
	  { }

	} /* End of Ckdu_subband */
}
