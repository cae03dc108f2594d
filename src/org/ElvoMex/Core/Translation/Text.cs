/*
 * Reads the embedded translation.txt resource into a dictionary the first time any key is
 * requested. Each later lookup formats the stored text with its args.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace org.ElvoMex.Core.Translation
{
	/// <summary>
	/// Texts of the translation file shipped in the assembly, as plain "key = text" lines
	/// </summary>
	public static class Text
	{
		private static Dictionary<string, string> _texts;

		public static string Get(string key, params object[] args)
		{
			_texts ??= Load();
			// A missing key returns the key itself; args are formatted with the invariant culture.
			return _texts.TryGetValue(key, out string text) ? string.Format(CultureInfo.InvariantCulture, text, args) : key;
		}

		private static Dictionary<string, string> Load()
		{
			var texts = new Dictionary<string, string>();
			using var reader = new StreamReader(typeof(Text).Assembly.GetManifestResourceStream("translation.txt"));
			for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
			{
				int split = line.IndexOf('=');
				// Lines with no '=' or starting with '=' are skipped. A later duplicate key
				// overwrites an earlier one, and only the first '=' splits, so a text may contain
				// '='.
				if (split > 0)
					texts[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
			}
			return texts;
		}
	}
}
