/*
 * Drives the screen that Scene builds through one round, playing the server's part by writing the
 * model keys its components read. Main builds and activates the scene, registers the texts to
 * watch, and binds a sound printer. PlayRound then makes a series of Step calls. Each Step applies
 * its server changes to Model first, then advances Unity frames and the server clock together,
 * then prints only the watched texts whose visible content changed. PrintProtocol afterwards
 * round-trips one protobuf response to show its wire size and fields.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using org.ElvoMex.Core;
using RocketGame.Game;
using TMPro;
using UnityEngine;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.Example
{
	/// <summary>
	/// Builds the game screen, plays one round as the game server would, through the model keys the UI reads,
	/// and prints what the screen shows whenever it changes
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Length of one frame in seconds; Step advances Time and _serverTime by 100 ms once per
		/// frame.
		/// </summary>
		private const float FrameTime = 0.1f;

		private static readonly Model Model = Model.Instance;
		/// <summary>
		/// Print order of the watched texts, each with the label it is printed under.
		/// </summary>
		private static readonly List<(string label, TMP_Text text)> Watched = new List<(string, TMP_Text)>();
		/// <summary>
		/// Last content printed for each text, so that Step reports only changes.
		/// </summary>
		private static readonly Dictionary<TMP_Text, string> Shown = new Dictionary<TMP_Text, string>();
		/// <summary>
		/// Server clock in milliseconds, which SetState uses for CurrentTime and EndTime; only Step
		/// advances it.
		/// </summary>
		private static long _serverTime;

		public static void Main()
		{
			var scene = new Scene();
			scene.Root.SetActive(true);
			Watched.Add(("multiplier", scene.Kf));
			Watched.Add(("level", scene.KfLabel));
			Watched.Add(("phase", scene.Phase));
			for (int i = 0; i < scene.Seats.Length; i++)
			{
				Scene.Seat seat = scene.Seats[i];
				Watched.Add(($"seat {i} balance", seat.Balance));
				Watched.Add(($"seat {i} bet", seat.Bet));
				Watched.Add(($"seat {i} grab", seat.Grab));
				Watched.Add(($"seat {i} kf", seat.Kf));
				Watched.Add(($"seat {i} win", seat.Win));
				Watched.Add(($"seat {i} error", seat.Error));
			}
			// Prints each sound the UI asks for at the moment it is raised, between the text
			// changes that Step prints.
			Model.EventManager.Bind<string>("OnSoundManagerPlay", sound => Console.WriteLine($"  sound: {sound}"));
			// A zero-second step still runs one frame, so components get their Start and the
			// initial texts print.
			Step("scene started", 0f);

			PlayRound();
			PrintProtocol();
		}

		private static void PlayRound()
		{
			// Bets in hundredths, 2.00 and 1.00, taken off each seat's starting balance of 100.00.
			long[] bets = { 200, 100 };
			Step("bets placed, 10 s to take off", 1f, () =>
			{
				for (int i = 0; i < bets.Length; i++)
				{
					Model.Set($"P{i}Currency", "EUR");
					Model.Set($"P{i}Balance", 10000L - bets[i]);
					Model.Set($"P{i}Bet", bets[i]);
					Model.Set($"P{i}PilotBet", new PPilotBet { Bet = (ulong)bets[i] });
					Model.Set($"P{i}Status", EPilotPlayerStateType.Ready);
					Model.EventManager.Invoke($"P{i}OnBetAnim");
				}
				Model.Set("TickTime", 500L);
				// Bet phase at multiplier x1.00 with EndTime 10000 ms ahead.
				SetState(PEventGameState.Bet, 100, 10000);
			});

			Step("seat 1 tops its balance up by 10.00", 1f, () =>
			{
				Model.EventManager.Invoke("OnP1BalanceUpAnim");
				// The old balance of 9900 plus 1000 hundredths, the 10.00 in the label.
				Model.Set("P1Balance", 10900L);
			});

			Step("take-off", 1f, () =>
			{
				SetState(PEventGameState.Play, 100, 0);
				for (int i = 0; i < bets.Length; i++)
					Model.Set($"P{i}Status", EPilotPlayerStateType.Play);
			});

			for (int second = 1; second <= 15; second++)
			{
				// Multiplier in hundredths, growing quadratically: second 1 gives 102, second 8
				// gives 260, and second 15 gives 662 (662.5 truncated).
				long kf = 100 + (long)(2.5 * second * second);
				Step($"tick {kf}", 1f, () => SetState(PEventGameState.Play, kf, 0));

				if (second == 8)
					Step("seat 0 grabs; seat 1 gets an error", 0f, () =>
					{
						// At second 8 this is 200 * 260 / 100 = 520, a win of 5.20.
						ulong win = (ulong)(bets[0] * kf / 100);
						Model.Set("P0PilotBet", new PPilotBet { Bet = (ulong)bets[0], Win = win, Kf = (ulong)kf, Status = PPilotBetStatus.Win });
						Model.Set("P0Status", EPilotPlayerStateType.Win);
						// The balance of 9800 plus 520 gives 10320.
						Model.Set("P0Balance", Model.GetLong("P0Balance") + (long)win);
						Model.Set("P1Error", "PILOT: the bet limit of this round is reached");
						Model.Set("P1ErrorVisible", true);
					});
				if (second == 12)
					Step("seat 1's error is closed", 0f, () => Model.Set("P1ErrorVisible", false));
			}

			Step("hyper speed to the crash at x20.00 in 2 s", 1f, () =>
			{
				// Multiplier x20.00, with EndTime 2000 ms ahead and the turbo flag on.
				SetState(PEventGameState.Play, 2000, 2000, true);
				Model.Set("HyperSpeedState", true);
			});
			Step("hyper speed goes on", 1.5f);

			Step("crash", 1f, () =>
			{
				SetState(PEventGameState.Lose, 2000, 5000);
				Model.Set("HyperSpeedState", false);
				Model.Set("P1Status", EPilotPlayerStateType.Watch);
			});
		}

		private static void SetState(PEventGameState gameState, long value, long timeLeft, bool turbo = false)
		{
			Model.Set("State", new PPilotState
			{
				GameState = gameState, Value = (ulong)value, CurrentTime = _serverTime, EndTime = _serverTime + timeLeft, IsTurbo = turbo
			});
		}

		/// <summary>
		/// Does the server's part, steps frames for the given seconds, then prints the texts that changed
		/// </summary>
		private static void Step(string what, float seconds, Action server = null)
		{
			Console.WriteLine($"[{Time.time:0.0}s] {what}");
			server?.Invoke();
			// Subtracting half a frame keeps float drift from adding an extra frame: 1 second runs
			// 10 frames and 1.5 seconds runs 15.
			for (float t = 0; t < seconds - FrameTime / 2; t += FrameTime)
			{
				Host.Step(FrameTime);
				_serverTime += (long)(FrameTime * 1000);
			}
			// A zero-length step still plays one frame so that the server changes reach the
			// screen; that frame does not advance _serverTime.
			if (seconds <= 0)
				Host.Step(FrameTime);

			foreach (var (label, text) in Watched)
			{
				string shown = Scene.Shown(text) ?? "(hidden)";
				// A text seen before prints only when its content changed. On its first check it
				// prints unless it is empty, and a hidden text counts as non-empty.
				if (Shown.TryGetValue(text, out string before) ? before != shown : shown != "")
					Console.WriteLine($"  {label}: {shown}");
				Shown[text] = shown;
			}
		}

		private static void PrintProtocol()
		{
			var response = new PFootballGameResponse
			{
				Currency = "EUR",
				Status = PFootballStatus.Ok,
				State = new PFootballState { Id = 7, GameState = PEventGameState.Lose, Value = 2000 },
				History = { 2000, 312, 145 },
				Bots = { new PFootballBot { Id = 1, Name = "seat 0", Bet = 200, Win = 520, Kf = 260, IsPlayer = true } }
			};
			byte[] bytes = response.ToByteArray();
			PFootballGameResponse decoded = PFootballGameResponse.Parser.ParseFrom(bytes);
			// The parsed copy comparing equal shows the round trip kept every field.
			Console.WriteLine($"protocol: {StellarFootballReflection.Descriptor.Name}, a PFootballGameResponse of {bytes.Length} bytes, decoded equal: {decoded.Equals(response)}");
			Console.WriteLine(JsonFormatter.Default.Format(decoded));
		}
	}
}
