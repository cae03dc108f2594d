/*
 * Sends info messages to Debug.Log and errors to Debug.LogError.
 */
using UnityEngine;

namespace org.ElvoMex.Core
{
	public static class Log
	{
		public static void Info(string message) => Debug.Log(message);
		public static void Error(string message) => Debug.LogError(message);
	}
}
