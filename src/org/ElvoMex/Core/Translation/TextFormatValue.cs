using System.Globalization;

namespace org.ElvoMex.Core.Translation
{
	/// <summary>
	/// A value in hundredths, shown as 2.50
	/// </summary>
	public class TextFormatValue
	{
		private readonly long _value;

		public TextFormatValue(long value)
		{
			_value = value;
		}

		public override string ToString() => (_value / 100m).ToString("0.00", CultureInfo.InvariantCulture);
	}
}
