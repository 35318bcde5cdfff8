/*
 * The base type of every node that a scratch pad can be bound to.
 */
namespace LanroRen
{
	public class hkBaseNode
	{
	}
}
