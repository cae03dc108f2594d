/*
 * Shows a level badge that rises with the in-flight multiplier: each level has a starting value, a
 * gradient index and a label, and MainKfView changes during Play move it up. Levels reset to 0 at
 * each bet phase, and hyper speed switches to a separate turbo level until the next bet phase.
 * RefreshLevel applies a level: it sets NeedMainKfOffset, plays the rise animation and sound, sets
 * the label and shows at most one gradient.
 */
using System;
using System.Collections.Generic;
using org.ElvoMex.Core.Translation;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools.Anims.AnimCore;
using ZalmeNo.Internal.Proto.Stellar;
using TMPro;
using UnityEngine;
// ReSharper disable ForCanBeConvertedToForeach

namespace RocketGame.UI.State
{
    public class KfStatus : ARocketStateBehaviour
	{
		[SerializeField] private GameObject[] gradients;
		[SerializeField] private TMP_Text tLabel;
		[SerializeField] private AxAnim upStateAnim;

		private List<KfStatusData> _statusDatas;
		private KfStatusData _statusTurbo;
		private KfStatusData _currentKfStatus;

		private int _level;

		private bool _turboEnabled;


		public KfStatus()
		{
			// Gradient -1 means no gradient object; indexes 0 to 2 pick both the gradients entry
			// and the sound played on rising.
			_statusDatas = new List<KfStatusData>
			{
				new KfStatusData{Level = 0, Gradient = -1, Kf = 0},
				new KfStatusData{Level = 1, Gradient = 0, Kf = 300},
				new KfStatusData{Level = 2, Gradient = 1, Kf = 600},
				new KfStatusData{Level = 3, Gradient = 1, Kf = 1200},
				new KfStatusData{Level = 4, Gradient = 2, Kf = 2000},
				new KfStatusData{Level = 5, Gradient = 2, Kf = 5000},
				new KfStatusData{Level = 6, Gradient = 2, Kf = 10000},
				new KfStatusData{Level = 7, Gradient = 2, Kf = 20000},
				new KfStatusData{Level = 8, Gradient = 2, Kf = 50000}
			};

			// Turbo level 999 never equals a table level, so switching to it always passes
			// RefreshLevel's equality check.
			_statusTurbo = new KfStatusData{Level = 999, Gradient = 2, Kf = 100, MaxKf = 999999};

			// Starting at -1 ensures the first RefreshLevel with level 0 is not skipped.
			_level = -1;

			AddStart(StartThis);
			AddEnable(EnableThis);
		}


		private void StartThis()
		{
			AutoBind("OnHyperSpeedStateChanged", OnHyperSpeedStateChanged);
			AutoBind("OnMainKfViewChanged", OnMainKfViewChanged);

			SetKfStatusData();

			// Each MaxKf is the next level's Kf, e.g. level 1 (300) gets 600; the last level gets
			// 9999999.
			for (int i = 0; i < _statusDatas.Count; i++)
				_statusDatas[i].MaxKf = i + 1 < _statusDatas.Count ? _statusDatas[i + 1].Kf : 9999999;
		}

		private void EnableThis()
		{
			// Applies silently on enable, so no animation or sound plays for a level reached while
			// inactive.
			RefreshLevel(true);
		}


		private void OnHyperSpeedStateChanged()
		{
			if (Model.GetBool("HyperSpeedState", false))
            {
                _turboEnabled = true;
                _currentKfStatus = _statusTurbo;
                RefreshLevel();
            }
		}


		protected override void SetBetStatus()
		{
			_turboEnabled = false;
			SetKfStatusData();
		}


		protected override void SetPlayStatus()
		{
		}


		protected override void SetLoseStatus()
		{
		}


		private void OnMainKfViewChanged()
		{
			PPilotState stateCurrent = StateCurrent;
			if (stateCurrent == null || stateCurrent.GameState != PEventGameState.Play || _turboEnabled)
				return;

			// Moves up at most one level per change: at level 1 (MaxKf 600), a view of 1250 goes
			// to level 2 now and to level 3 only on the next change.
			if ((ulong)Model.GetLong("MainKfView", 100L) >= _currentKfStatus.MaxKf)
				SetKfStatusData(_currentKfStatus.Level + 1);
		}

		private void SetKfStatusData(int index = 0)
		{
			// Indexes past the table clamp to the last level.
			if (index >= _statusDatas.Count)
				index = _statusDatas.Count - 1;

			_currentKfStatus = _statusDatas[index];

			// While inactive only the data is stored; EnableThis applies it later.
			if (gameObject.activeInHierarchy)
				RefreshLevel();
		}

		private void RefreshLevel(bool silent = false)
		{
			if (_currentKfStatus == null || _level == _currentKfStatus.Level)
				return;

			Model.Set("NeedMainKfOffset", _currentKfStatus.Gradient >= 0 || _turboEnabled);

			// Animation and sound run only for a rise above level 0 outside silent mode; drops,
			// such as the reset to 0 at bet, change visuals quietly.
			if (!silent && _currentKfStatus.Level > _level && _currentKfStatus.Level > 0)
			{
				upStateAnim.Play();

				switch (_currentKfStatus.Gradient)
				{
					case 0: Model.EventManager.Invoke("OnSoundManagerPlay", "popup_good"); break;
					case 1: Model.EventManager.Invoke("OnSoundManagerPlay", "popup_awesome"); break;
					case 2: Model.EventManager.Invoke("OnSoundManagerPlay", "popup_outstanding"); break;
				}
			}

			_level = _currentKfStatus.Level;

			tLabel.text = _level > 0 ? Text.Get($"app.game.kf_status.level_{_level}") : "";

			StaticUtils.ForEach(gradients, g => g.SetActive(false));

			if (_currentKfStatus.Gradient >= 0)
				gradients[_currentKfStatus.Gradient].SetActive(true);
		}


		private class KfStatusData
		{
			public int Level;
			public int Gradient;
			public ulong Kf;
			public ulong MaxKf;
		}
	}
}
