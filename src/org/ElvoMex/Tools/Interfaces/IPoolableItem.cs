/*
 * A generic interface with no members.
 */
namespace org.ElvoMex.Tools.Interfaces
{
	public interface IPoolableItem<T>
	{
	}
}
