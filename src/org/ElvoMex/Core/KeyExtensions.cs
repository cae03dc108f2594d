namespace org.ElvoMex.Core
{
	/// <summary>
	/// "RulesValue".OnChanged() gives "OnRulesValueChanged".
	/// </summary>
	public static class KeyExtensions
	{
		/// <summary>
		/// The event a model key raises when its value changes
		/// </summary>
		public static string OnChanged(this string key) => "On" + key + "Changed";
	}
}
