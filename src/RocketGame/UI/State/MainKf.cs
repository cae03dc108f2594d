/*
 * Animates the shared multiplier shown during the flight and publishes it as MainKfView on every
 * change. In normal play each server state value becomes a linear ease from the current value over
 * one tick. In hyper speed the value is instead advanced every frame along the curve 100 + 2.5·t²,
 * with a sped-up clock so it reaches the state's value when the state ends. Bet phase resets to
 * 100 and hides the text, play phase opens it, and lose phase shows the final value after any
 * running ease.
 */
using System;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Translation;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools.Anims.AnimCore;
using ZalmeNo.Internal.Proto.Stellar;
using TMPro;
using UnityEngine;
// ReSharper disable InconsistentNaming

namespace RocketGame.UI.State
{
	public class MainKf : ARocketStateBehaviour
	{
		[SerializeField] private TMP_Text _tbKf;
		[SerializeField] private AxAnim _changePosWithStatus;
		[SerializeField] private AxAnim _openKf;
		[SerializeField] private AxAnim _kfBackAnim;

		private float _tickTime = .1f;
		private long _currentTargetValue = 100;
		private long _currentValue = 100;

		private bool _posChanged;

		private bool _turbo;

		private float _turboStartTime;
		private float _turboCurrentTime;
		private float _turboEndTime;

		private long _turboTargetKf;
		private float _turboRate;
		
		[SerializeField] private float _mSpaceRate = 0.66f;

		private long CurrentValue
        {
            get => _currentValue;
            set
            {
                _currentValue = value;
                // Every write is mirrored into the model as MainKfView, which KfStatus and
                // RocketGrab read.
                Model.Set("MainKfView", value);
            }
        }


		public MainKf()
		{
			AddAwake(AwakeThis);
			AddStart(StartInit);
			AddEnable(EnableThis);
			AddUpdate(UpdateThis);
		}

		protected void StartInit()
		{
			SetTextKf();
			// Setting the target to 0 makes the first play value always start an ease.
			_currentTargetValue = 0;
			OnTickTimeChanged();

			AutoBind("OnTickTimeChanged", OnTickTimeChanged);
			AutoBind("OnHyperSpeedStateChanged", OnHyperSpeedStateChanged);
			AutoBind("OnNeedMainKfOffsetChanged", OnNeedMainKfOffsetChanged);
		}


		private void AwakeThis()
		{
			_changePosWithStatus.ResetThis();
		}

		private void EnableThis()
		{
			OnNeedMainKfOffsetChanged();
		}


		private void UpdateThis()
		{
			if (_turbo)
			{
				// Clearing Path stops any running ease, so only the turbo curve writes the value.
				Path = null;

				float currentTime = _turboCurrentTime + (Time.time - _turboCurrentTime) * _turboRate;

				// Never below 100; on reaching the target the turbo ends and the value is pinned
				// to it.
				long currentKf = Math.Max((long)CalcKf(currentTime, _turboStartTime), 100);

				if (currentKf >= _turboTargetKf)
				{
					_turbo = false;
					currentKf = _turboTargetKf;
				}

				CurrentValue = currentKf;

				SetTextKf(Text.Get("app.values.format.kf", new TextFormatValue(CurrentValue)));
			}
		}


		private void OnNeedMainKfOffsetChanged()
		{
			// The offset move plays once per round; SetBetStatus clears _posChanged.
			if (!_posChanged && Model.GetBool("NeedMainKfOffset", false))
			{
				_posChanged = true;
				_changePosWithStatus.Play();
			}
		}

		public void OnTickTimeChanged()
		{
			// TickTime is in milliseconds, e.g. the default 200 gives 0.2 s per ease.
			_tickTime = Model.GetLong("TickTime", 200) / 1000f;
		}

		protected override void ApplyState(PPilotState state)
		{
			base.ApplyState(state);
			Model.Set("IsPlayState", state.GameState == PEventGameState.Play);

			// Turbo states are skipped because UpdateThis drives the value then.
			if (state.GameState == PEventGameState.Play && !state.IsTurbo)
				TickIntervals((long)state.Value);
		}


		protected override void SetBetStatus()
		{
			CurrentValue = 100;
			Path = null;
			SetTextKf();
			_posChanged = false;
			_changePosWithStatus.ResetThis();
			_openKf.ResetThis();
			_kfBackAnim.ResetThis();
		}

		protected override void SetPlayStatus()
		{
			CurrentValue = Math.Max(CurrentValue, 100);
			SetTextKf(Text.Get("app.values.format.kf", new TextFormatValue(CurrentValue)));
			Model.Set("IsPlayState", true);
			_openKf.Play();
			_kfBackAnim.Play();
		}

		protected override void SetLoseStatus()
		{
			_turbo = false;

			// Appending to an existing path makes the final value appear only after a running ease
			// finishes.
			Path ??= CPath.Create();
			Path.Action(() =>
			{
				SetTextKf(Text.Get("app.values.format.kf", new TextFormatValue((long)StateCurrent.Value)));
				CurrentValue = (long)StateCurrent.Value;
			});
		}


		private void TickIntervals(long targetValue)
		{
			// ReSharper disable once InvertIf
			if (_currentTargetValue != targetValue)
			{
				_currentTargetValue = targetValue;

				Path = EasingPath.EasingLinear(CPath.Create(), _tickTime, CurrentValue, targetValue, f =>
				{
					CurrentValue = Math.Max((long)f, 100);
					SetTextKf(Text.Get("app.values.format.kf", new TextFormatValue(CurrentValue)));
				});
			}
		}


		private void SetTextKf(string text = "")
		{
			// Empty text hides the label.
			bool enabled = !string.IsNullOrEmpty(text);

			_tbKf.gameObject.SetActive(enabled);

			if (enabled)
			{
				// Digits are wrapped in mspace tags at fontSize × _mSpaceRate; the tag is closed
				// around each '.' so the separator keeps its natural width.
				string mspaceText = text.Replace(".", $"</mspace>.<mspace={_tbKf.fontSize * _mSpaceRate}>");
				mspaceText = $"<mspace={_tbKf.fontSize * _mSpaceRate}>{mspaceText}</mspace>";
				_tbKf.text = mspaceText;
			}
		}


		private void OnHyperSpeedStateChanged()
		{
			if (Model.GetBool("HyperSpeedState", false))
			{
				if (_turbo)
					return;

				var state = Model.Get<PPilotState>("State");

				float passDurationTime = state.EndTime - state.CurrentTime;

				ulong targetTime = CalcTimeFromKf((long)state.Value) - CalcTimeFromKf(CurrentValue);

				// The rate compresses the remaining curve time into the state's remaining time:
				// current 110 is 2000 ms along the curve and target 350 is 10000 ms, so with 4000
				// ms left the rate is 8000 / 4000 = 2.
				_turboRate = targetTime / passDurationTime;

				// Start time is set back by the current value's curve time in seconds, so CalcKf
				// returns the current value right now; in the example that is 2 s, and 4 s later
				// the virtual elapsed time is 2 + 4 × 2 = 10 s, giving 350.
				_turboStartTime = Time.time - (CalcTimeFromKf(CurrentValue) / 1000f);
				_turboCurrentTime = Time.time;
				_turboEndTime = _turboCurrentTime + passDurationTime / 1000;

				_turboTargetKf = (long)state.Value;
				_turbo = true;
			}
			else
			{
				_turbo = false;
			}
		}

		private ulong CalcKf(float time, float startTime)
		{
			// kf = 100 + 2.5·t² with t in seconds, e.g. t = 2 gives 110; CalcTimeFromKf is its
			// inverse in milliseconds.
			float currentTime = time - startTime;
			return (ulong)(100d + 2.5f * currentTime * currentTime);
		}

		private ulong CalcTimeFromKf(long kf)
		{
			return (ulong)(Math.Sqrt((kf - 100d) / 2.5) * 1000);
		}
	}
}
