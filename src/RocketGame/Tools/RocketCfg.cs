using System;

namespace RocketGame.Tools
{
	/// <summary>
	/// A win of 1000 cents gives 1.5 s; up to 100 cents gives 1 s.
	/// </summary>
	public static class RocketCfg
	{
		/// <summary>
		/// Seconds the balance counter runs for a win in cents: half a second more for each tenfold, from 1 to 4
		/// </summary>
		public static float GetTimeCounterFromValue(float win) => Math.Clamp(0.5f * MathF.Log10(Math.Max(win, 1f)), 1f, 4f);
	}
}
