/*
 * SetA returns the color with its alpha replaced.
 */
using System;
using UnityEngine;

namespace org.ElvoMex.Core.Utils
{
	public static class StaticUtils
	{
		public static Color SetA(Color color, float alpha)
		{
			// Color is a struct, so the caller's color stays unchanged.
			color.a = alpha;
			return color;
		}

		public static void ForEach<T>(T[] items, Action<T> action) => Array.ForEach(items, action);
	}
}
