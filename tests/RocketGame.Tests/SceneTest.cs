using System;
using org.ElvoMex.Core;
using RocketGame.Game;
using RocketGame.Example;
using UnityEngine;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

// The model and the engine stand-in are shared, static state
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RocketGame.Tests
{
	/// <summary>
	/// A test on the example's scene, started as the example starts it, on a model with no round in it and
	/// two seats with a balance and a bet in EUR
	/// </summary>
	public abstract class SceneTest : IDisposable
	{
		protected static Model Model => Model.Instance;
		/// <summary>
		/// A fresh scene per test; Dispose destroys its root.
		/// </summary>
		protected readonly Scene Scene = new Scene();

		protected SceneTest()
		{
			// The shared model is reset per test; seat 0 bets 200 cents and seat 1 bets 100.
			Model.Set("State", new PPilotState());
			Model.Set("HyperSpeedState", false);
			Model.Set("TickTime", 200L);
			for (int i = 0; i < 2; i++)
			{
				Model.Set($"P{i}Currency", "EUR");
				Model.Set($"P{i}Balance", 10000L);
				Model.Set($"P{i}Bet", 200L / (i + 1));
				Model.Set($"P{i}Status", EPilotPlayerStateType.Empty);
				Model.Set($"P{i}PilotBet", null);
				Model.Set($"P{i}ErrorVisible", false);
				Model.Set($"P{i}JackpotShow", false);
			}
		}

		public virtual void Dispose() => UnityEngine.Object.Destroy(Scene.Root);

		protected void Start()
		{
			// Activating the root sends Awake and OnEnable, then one frame runs.
			Scene.Root.SetActive(true);
			Frames(0.1f);
		}

		protected static void Frames(float seconds)
		{
			// Steps are 0.1 s; the 0.05 margin keeps float drift from adding or dropping a step,
			// so Frames(0.3f) runs 3.
			for (float t = 0; t < seconds - 0.05f; t += 0.1f)
				Host.Step(0.1f);
		}

		protected static void SetState(PEventGameState gameState, long value = 100, long timeLeft = 0, bool turbo = false)
		{
			// Value is the multiplier times 100; EndTime minus CurrentTime is the time left in
			// milliseconds.
			Model.Set("State", new PPilotState { GameState = gameState, Value = (ulong)value, EndTime = 1000000 + timeLeft, CurrentTime = 1000000, IsTurbo = turbo });
		}
	}
}
