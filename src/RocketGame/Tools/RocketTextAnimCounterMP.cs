/*
 * Each animation is a CPath held in its own field and stepped by the single update action added in
 * the constructor. A new call of the same kind replaces the running path. The resting colour and
 * font size are read only when no animation of that kind is running, so overlapping calls still
 * end on the text's own look.
 */
using System;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools;
using RocketGame.Game;
using TMPro;
using UnityEngine;

namespace RocketGame.Tools
{
	/// <summary>
	/// Counts a money text to a value, and flashes and grows it meanwhile
	/// </summary>
	public class RocketTextAnimCounterMP : MonoBehaviourTool
	{
		[SerializeField] private TMP_Text _text;
		[SerializeField] private Color _flashColor = new Color(1f, 0.85f, 0.2f);

		private long _value;
		private string _currency;

		private CPath _counter;
		private CPath _color;
		private CPath _scale;
		// what the running colour and scale animations return to, and a new one starts from
		private Color _colorBack;
		private float _fontSize;

		public RocketTextAnimCounterMP()
		{
			// Colour and scale set their field back to null when they finish, which is what lets
			// the next call read the resting value again.
			AddUpdate(() =>
			{
				_counter?.Update();
				_color?.Update();
				_scale?.Update();
			});
		}

		public void SetHardText(long value)
		{
			// Dropping the counter keeps a running count from overwriting this value on a later
			// frame.
			_counter = null;
			ShowValue(value);
		}

		public void SetTextAnim(float time, long value, string currency)
		{
			_currency = currency;
			// The count starts from the value last shown, so a count begun mid-way goes on from
			// there. For example, 10000 to 10500 shows 10200 at t = 0.4.
			long from = _value;
			// The difference is scaled as a double so large cent values keep their cents. The last
			// step has t = 1, so the count ends on value exactly.
			_counter = EasingPath.EasingLinear(CPath.Create(), time, 0f, 1f, t => ShowValue(from + (long)((value - from) * (double)t)));
		}

		public void ColorAnim(float time)
		{
			// While a flash runs, the text is part-way to the flash colour, so reading it then
			// would make that colour stick.
			if (_color == null)
				_colorBack = _text.color;
			// 1 - |2t - 1| goes 0 → 1 at half time → 0, so the flash peaks mid-way and ends on
			// _colorBack.
			_color = EasingPath.EasingLinear(CPath.Create(), time, 0f, 1f, t => _text.color = Color.Lerp(_colorBack, _flashColor, 1f - Math.Abs(2f * t - 1f)))
				.Action(() => _color = null);
		}

		public void ScaleAnim(float timeUp, float timeHold, float timeDown, float scale)
		{
			if (_scale == null)
				_fontSize = _text.fontSize;
			float size = _fontSize;
			// Up, hold and down share one path. For example, size 36 and scale 1.2 go 36 → 43.2 →
			// 36.
			_scale = EasingPath.EasingLinear(CPath.Create(), timeUp, size, size * scale, s => _text.fontSize = s).Wait(timeHold);
			EasingPath.EasingLinear(_scale, timeDown, size * scale, size, s => _text.fontSize = s).Action(() => _scale = null);
		}

		private void ShowValue(long value)
		{
			// Kept so the next SetTextAnim counts on from what is shown.
			_value = value;
			_text.text = GameUtils.GetFormattedValueString(value, _currency);
		}
	}
}
