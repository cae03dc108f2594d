/*
 * Checks the phase text. The countdown is EndTime minus CurrentTime, so 7000 ms shows 00:07, while
 * flying shows its label and a trailing space.
 */
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.Tests
{
	public class PhaseTests : SceneTest
	{
		[Fact]
		public void PhaseTextShowsTheBetCountdownFlightAndRoundOver()
		{
			Start();

			SetState(PEventGameState.Bet, timeLeft: 7000);
			Assert.Equal("PLACE YOUR BETS 00:07", Scene.Phase.text);
			SetState(PEventGameState.Play);
			Assert.Equal("FLYING ", Scene.Phase.text);
			SetState(PEventGameState.Lose, timeLeft: 3000);
			Assert.Equal("ROUND OVER 00:03", Scene.Phase.text);
		}
	}
}
