/*
 * Runs the round through Bet, Play and Lose states and checks the multiplier both in the model
 * (MainKfView) and on screen, along with its level label, gradient and sound. Values are in
 * hundredths, so 310 is x3.10. Each test starts the scene, records every sound name raised on
 * OnSoundManagerPlay, and begins 0.2 s into a flight at 100.
 */
using System.Collections.Generic;
using System.Linq;
using RocketGame.Example;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.Tests
{
	/// <summary>
	/// The round multiplier (MainKf) and its level (KfStatus)
	/// </summary>
	public class MultiplierTests : SceneTest
	{
		private readonly List<string> _sounds = new List<string>();

		public MultiplierTests()
		{
			Start();
			Model.EventManager.Bind<string>("OnSoundManagerPlay", _sounds.Add);
			SetState(PEventGameState.Bet);
			SetState(PEventGameState.Play);
			Frames(0.2f);
		}

		public override void Dispose()
		{
			// A fresh delegate for the same list and method compares equal, so this removes the
			// handler bound in the constructor. The model is shared, so a handler left bound would
			// keep filling this list from later tests.
			Model.EventManager.UnBind<string>("OnSoundManagerPlay", _sounds.Add);
			base.Dispose();
		}

		/// <summary>
		/// Index of the first active gradient, or -1 when none is on.
		/// </summary>
		private int ActiveGradient => Scene.Gradients.ToList().FindIndex(g => g.activeSelf);

		[Fact]
		public void MultiplierEasesToEachTickPublishesItHidesAtBetAndShowsTheCrashValue()
		{
			// over the TickTime of 200 ms that was set before the scene started
			SetState(PEventGameState.Play, 150);
			Frames(0.2f);
			Assert.InRange(Model.GetLong("MainKfView"), 110, 140);

			Model.Set("TickTime", 1000L);
			SetState(PEventGameState.Play, 300);
			Frames(0.5f);
			long halfway = Model.GetLong("MainKfView");
			// Halfway through a 1000 ms tick, the view lies strictly between the old 100 and the
			// new 300.
			Assert.InRange(halfway, 101, 299);
			// The shown text matches the model value. For example, 215 reads x2.15.
			Assert.Equal($"x{halfway / 100}.{halfway % 100:D2}", Scene.Shown(Scene.Kf));

			Frames(1f);
			Assert.Equal(300, Model.GetLong("MainKfView"));
			Assert.Equal("x3.00", Scene.Shown(Scene.Kf));

			SetState(PEventGameState.Lose, 412);
			// After a crash, one 0.1 s frame is enough for 412 to show, even though the tick is
			// still 1000 ms.
			Frames(0.1f);
			Assert.Equal("x4.12", Scene.Shown(Scene.Kf));
			Assert.Equal(412, Model.GetLong("MainKfView"));

			SetState(PEventGameState.Bet);
			// Bet hides the multiplier and resets the view to 100, that is x1.00.
			Assert.Null(Scene.Shown(Scene.Kf));
			Assert.Equal(100, Model.GetLong("MainKfView"));
		}

		[Fact]
		public void PassingX3ShowsLevelOneWithItsGradientAndSoundAndBetResetsIt()
		{
			// 310 is past x3.00, which is the first level.
			SetState(PEventGameState.Play, 310);
			Frames(0.3f);

			Assert.Equal("GOOD", Scene.KfLabel.text);
			Assert.Equal(0, ActiveGradient);
			Assert.Equal(new[] { "popup_good" }, _sounds);
			Assert.True(Scene.KfLevelUpAnim.IsPlaying);

			SetState(PEventGameState.Bet);
			Assert.Equal("", Scene.KfLabel.text);
			Assert.Equal(-1, ActiveGradient);
		}

		[Fact]
		public void LevelRisesOneStepForEachChangeOfTheMultiplier()
		{
			// TickTime 0 so each new multiplier is reached within its own 0.3 s.
			Model.Set("TickTime", 0L);
			var labels = new List<string>();
			foreach (long kf in new long[] { 1300, 1310, 1320, 1330 })
			{
				SetState(PEventGameState.Play, kf);
				Frames(0.3f);
				labels.Add(Scene.KfLabel.text);
			}

			// The level goes up one step per new value, whatever its size: 1300 is far past x3 but
			// still gives GOOD first, and the fourth value stays at AWESOME.
			Assert.Equal(new[] { "GOOD", "GREAT", "AWESOME", "AWESOME" }, labels);
			// Four values give only three sounds, so not every step plays one.
			Assert.Equal(new[] { "popup_good", "popup_awesome", "popup_awesome" }, _sounds);
		}

		[Fact]
		public void HyperSpeedRunsTheMultiplierToItsTargetAndShowsTheTurboLevel()
		{
			SetState(PEventGameState.Play, 350);
			Frames(0.3f);
			SetState(PEventGameState.Play, 2000, 2000, true);
			Model.Set("HyperSpeedState", true);

			// The label, gradient and sound change before any frame has passed.
			Assert.Equal("TURBO", Scene.KfLabel.text);
			Assert.Equal(2, ActiveGradient);
			Assert.Equal("popup_outstanding", _sounds.Last());

			Frames(1f);
			// The run to 2000 is still under way after one second but has arrived by 2.5 s.
			Assert.InRange(Model.GetLong("MainKfView"), 351, 1999);
			Frames(1.5f);
			Assert.Equal(2000, Model.GetLong("MainKfView"));
			Assert.Equal("x20.00", Scene.Shown(Scene.Kf));
		}
	}
}
