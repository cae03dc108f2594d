/*
 * Formats hundredths as money text and wraps text in a monospace tag.
 */
using org.ElvoMex.Core.Translation;

namespace RocketGame.Game
{
	public static class GameUtils
	{
		/// <summary>
		/// Cents as 12.50
		/// </summary>
		public static string FormatValue(long value) => new TextFormatValue(value).ToString();

		/// <summary>
		/// For example, 1250 with EUR gives "12.50 EUR".
		/// </summary>
		public static string GetFormattedValueString(long value, string currency) => $"{FormatValue(value)} {currency}";

		public static string FormatMonospace(string text, int size) => $"<mspace={size}>{text}</mspace>";
	}
}
