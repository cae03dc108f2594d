/*
 * An interface with no members.
 */
namespace org.ElvoMex.UI
{
	public interface IMoveableModule
	{
	}
}
