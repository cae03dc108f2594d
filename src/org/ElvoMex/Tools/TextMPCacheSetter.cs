using TMPro;
using UnityEngine;

namespace org.ElvoMex.Tools
{
	/// <summary>
	/// Sets a text; while BlockSetText is on, keeps the newest text and shows it once the block is cleared
	/// </summary>
	public class TextMPCacheSetter : MonoBehaviour
	{
		[SerializeField] private TMP_Text _text;

		private string _cachedText;
		private bool _blockSetText;

		public bool BlockSetText
		{
			get => _blockSetText;
			set
			{
				_blockSetText = value;
				if (!value && _cachedText != null)
				{
					_text.text = _cachedText;
					_cachedText = null;
				}
			}
		}

		public void SetText(string text)
		{
			if (_blockSetText)
				_cachedText = text;
			else
				_text.text = text;
		}

		public void SetColor(Color color)
		{
			_text.color = color;
		}
	}
}
