/*
 * Drives seat 0's panel through its model keys (P0Status, P0Balance, P0PilotBet and so on) and
 * checks seat 1's grab text. A StateRecorder is put on seat 0's player before the scene starts, so
 * it is in place from the first state, and State is the newest one it logged. Amounts are cents,
 * shown with two decimals and the seat's currency.
 */
using System.Collections.Generic;
using System.Linq;
using RocketGame.Example;
using RocketGame.Game;
using RocketGame.UI.State;
using UnityEngine;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.Tests
{
	/// <summary>
	/// The player panel (RocketPlayer) and its grab text (RocketGrab)
	/// </summary>
	public class PlayerTests : SceneTest
	{
		private readonly StateRecorder _states;

		public PlayerTests()
		{
			_states = Scene.Seats[0].Player.gameObject.AddComponent<StateRecorder>();
			Start();
		}

		private EPilotPlayerStateType State => _states.States.Last();

		[Fact]
		public void PanelShowsBetAndBalanceAndAWinRunsToWinInfoAndCountsTheBalanceUp()
		{
			Scene.Seat seat = Scene.Seats[0];
			// These are SceneTest's bet of 200 and balance of 10000.
			Assert.Equal("2.00 EUR", seat.Bet.text);
			Assert.Equal("100.00 EUR", seat.Balance.text);

			Model.Set("P0PilotBet", new PPilotBet { Bet = 200, Win = 500, Kf = 250, Status = PPilotBetStatus.Win });
			Model.Set("P0Status", EPilotPlayerStateType.Win);
			Model.Set("P0Balance", 10500L);
			Frames(0.1f);
			Assert.Equal("x2.50", seat.Kf.text);
			Assert.Equal("5.00 EUR", seat.Win.text);
			// The balance is already 10500, but it still shows 100.00 while the win is on display.
			Assert.Equal("100.00 EUR", seat.Balance.text);

			Frames(1.5f);
			// The panel moves on from Win to WinInfo by itself and writes that back to P0Status.
			Assert.Equal(new[] { EPilotPlayerStateType.Win, EPilotPlayerStateType.WinInfo }, _states.States.Skip(_states.States.Count - 2));
			Assert.Equal(EPilotPlayerStateType.WinInfo, Model.Get<EPilotPlayerStateType>("P0Status"));

			Frames(5f);
			Assert.Equal("105.00 EUR", seat.Balance.text);
			// Once the count is over, a plain balance change shows at once.
			Model.Set("P0Balance", 10400L);
			Assert.Equal("104.00 EUR", seat.Balance.text);

			Model.Set("P0Currency", "USD");
			// The texts are drawn again in USD once OnFormatRefresh is raised.
			Model.EventManager.Invoke("OnFormatRefresh");
			Assert.Equal("2.00 USD", seat.Bet.text);
			Assert.Equal("104.00 USD", seat.Balance.text);
		}

		[Fact]
		public void OverlappingBalanceUpAnimationsEndOnTheExactBalanceAndTheTextsOwnSizeAndColour()
		{
			Scene.Seat seat = Scene.Seats[0];
			float size = seat.Balance.fontSize;
			Model.Set("P0Balance", 123456789L);
			Model.EventManager.Invoke("OnP0BalanceUpAnim");
			Frames(0.2f);
			// The second balance-up starts 0.2 s into the first, while the text is mid-flash and
			// mid-grow. It must still end on the exact cents, the original size and white.
			Model.EventManager.Invoke("OnP0BalanceUpAnim");
			Frames(1f);

			Assert.Equal("1234567.89 EUR", seat.Balance.text);
			Assert.Equal(size, seat.Balance.fontSize);
			Assert.Equal(Color.white, seat.Balance.color);
		}

		[Fact]
		public void AWinWhosePilotBetIsNotWonFallsBackToReady()
		{
			Model.Set("P0PilotBet", new PPilotBet { Bet = 200 });
			Model.Set("P0Status", EPilotPlayerStateType.Win);

			// The bet has no Win status, so the panel shows Ready and no win text.
			Assert.Equal(EPilotPlayerStateType.Ready, State);
			Assert.Equal("", Scene.Seats[0].Win.text);
		}

		[Fact]
		public void JackpotShowKeepsTheNewestStateAndRestoresItAndLetsTheBalanceThrough()
		{
			Model.Set("P0Status", EPilotPlayerStateType.Play);
			Model.Set("P0JackpotShow", true);
			Assert.Equal(EPilotPlayerStateType.Jp, State);

			Model.Set("P0Status", EPilotPlayerStateType.Ready);
			// While the jackpot shows, a new status is held back and Jp stays.
			Assert.Equal(EPilotPlayerStateType.Jp, State);

			Model.EventManager.Invoke("OnP0BalanceUpAnim");
			Model.Set("P0Balance", 12000L);
			Model.Set("P0JackpotShow", false);
			// Clearing the show brings back the newest status, Ready, not the Play from before it.
			// The balance count started during the show still reaches 120.00.
			Assert.Equal(EPilotPlayerStateType.Ready, State);
			Frames(1f);
			Assert.Equal("120.00 EUR", Scene.Seats[0].Balance.text);
		}

		[Fact]
		public void ErrorTextSaysRocketForPilotAndItsObjectFollowsErrorVisible()
		{
			Scene.Seat seat = Scene.Seats[0];
			Model.Set("P0Error", "PILOT LIMIT REACHED");
			// PILOT in the error text is shown as ROCKET.
			Assert.Equal("ROCKET LIMIT REACHED", seat.Error.text);

			Model.Set("P0ErrorVisible", true);
			Assert.True(seat.ErrorObject.activeSelf);
			Model.Set("P0ErrorVisible", false);
			Assert.False(seat.ErrorObject.activeSelf);
		}

		[Fact]
		public void GrabShowsTheSeatsBetTimesTheMultiplierWhileFlying()
		{
			Model.Set("P1PilotBet", new PPilotBet { Bet = 100 });
			SetState(PEventGameState.Bet);
			SetState(PEventGameState.Play);
			Model.Set("P1Status", EPilotPlayerStateType.Play);
			SetState(PEventGameState.Play, 250);
			Frames(0.3f);

			// Only seat 1 has a pilot bet and Play status: 100 cents × x2.50 = 250 cents, shown as
			// GRAB 2.50.
			Assert.Equal("GRAB 2.50", Scene.Shown(Scene.Seats[1].Grab));
			Assert.Equal("", Scene.Seats[0].Grab.text);
		}

		/// <summary>
		/// Logs each state it is given, in order.
		/// </summary>
		private class StateRecorder : MonoBehaviour, IPlayerStateSubscriber
		{
			public readonly List<EPilotPlayerStateType> States = new List<EPilotPlayerStateType>();

			public void SetState(EPilotPlayerStateType state) => States.Add(state);
		}
	}
}
