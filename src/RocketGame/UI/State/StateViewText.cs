/*
 * Shows the text passed to SetTextStatus, an override of StateViewBinder, in a TMP text component.
 */
using TMPro;
using UnityEngine;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.UI.State
{
	public class StateViewText : StateViewBinder
	{
		[SerializeField] private TMP_Text _text;

		protected override void SetTextStatus(string text, PEventGameState status)
		{
			_text.text = text;
		}
	}
}
