namespace org.ElvoMex.Core.Translation
{
	/// <summary>
	/// A time text, shown as it is
	/// </summary>
	public class TextFormatTime
	{
		private readonly string _time;

		public TextFormatTime(string time)
		{
			_time = time;
		}

		/// <summary>
		/// Returns the text unchanged; a null time gives null.
		/// </summary>
		public override string ToString() => _time;
	}
}
