/*
 * Receives a player's state; PlayerTests records each one it is given.
 */
using RocketGame.Game;

namespace RocketGame.UI.State
{
	public interface IPlayerStateSubscriber
	{
		void SetState(EPilotPlayerStateType state);
	}
}
