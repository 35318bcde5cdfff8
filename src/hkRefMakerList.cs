/*
 * The list of nodes that a scratch pad refers to.
 */
using System.Collections.Generic;

namespace LanroRen
{
	public class hkRefMakerList<T> : List<T> where T : hkBaseNode
	{
		public T QuickDeref(int index)
		{
			return this[index];
		}
	}
}
