using TMPro;
using UnityEngine;

namespace RocketGame.PilotCommon.UI
{
	/// <summary>
	/// Sets a text at its preferred font size
	/// </summary>
	public class TextAutoSizer : MonoBehaviour
	{
		[SerializeField] private TMP_Text _text;
		[SerializeField] private float _preferredSize = 36f;

		public float PreferredSize => _preferredSize;

		public void SetText(string text)
		{
			_text.fontSize = _preferredSize;
			_text.text = text;
		}
	}
}
