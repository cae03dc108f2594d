/*
 * Phases of a seat's player; the example sets Ready, Play, Win and Watch.
 */
namespace RocketGame.Game
{
	public enum EPilotPlayerStateType
	{
		Empty = 0,
		Watch,
		Bet,
		Ready,
		Play,
		Win,
		WinInfo,
		Jp
	}
}
