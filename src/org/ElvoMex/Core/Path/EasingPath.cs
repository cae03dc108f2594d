using System;
using UnityEngine;

namespace org.ElvoMex.Core.Path
{
	public static class EasingPath
	{
		/// <summary>
		/// Adds a step that sets the linear value from..to each frame over time, ending on to
		/// </summary>
		public static CPath EasingLinear(CPath path, float time, float from, float to, Action<float> set)
		{
			float start = float.NaN;
			return path.Add(() =>
			{
				if (float.IsNaN(start))
					start = Time.time;

				float t = time > 0 ? (Time.time - start) / time : 1f;
				set(t >= 1f ? to : from + (to - from) * t);
				return t >= 1f;
			});
		}
	}
}
