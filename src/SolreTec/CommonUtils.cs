namespace SolreTec
{
	/// <summary>
	/// Model keys of a player: Field(0, "Bet") is "P0Bet", Event(0, "BalanceUpAnim") is "OnP0BalanceUpAnim"
	/// </summary>
	public static class CommonUtils
	{
		/// <summary>
		/// The index is not padded: Field(12, "Bet") is "P12Bet".
		/// </summary>
		public static string Field(int index, string name) => "P" + index + name;

		public static string Event(int index, string name) => "On" + Field(index, name);
	}
}
