/*
 * Shows a player's current cash-out value during flight as the bet scaled by the shared MainKfView
 * factor. It gets its state through SetState (ARocketPlayer pushes states to its
 * IPlayerStateSubscriber children) and its seat index from the player device, and it recomputes on
 * either change and on each MainKfView change while enabled.
 */
using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Translation;
using org.ElvoMex.Tools;
using RocketGame.Game;
using RocketGame.PilotCommon.UI;
using RocketGame.UI.State;
using SolreTec;
using SolreTec.Common.Device;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;
// ReSharper disable InconsistentNaming

namespace RocketGame.UI.Players
{
	public class RocketGrab : MonoBehaviourTool, IPlayerStateSubscriber, IPlayerDeviceSubscriber
	{
		[SerializeField] private TextAutoSizer _textAutoSizer;
		
		private int _index;
		private EPilotPlayerStateType _stateCurrent;
		
		private PPilotBet PilotBet => Model.Get<PPilotBet>(CommonUtils.Field(_index, "PilotBet"), null);


		public RocketGrab()
		{
			AddEnable(OnEnableThis);
			AddDisable(OnDisableThis);
		}
		
		
		private void OnEnableThis()
		{
			Model.EventManager.Bind("MainKfView".OnChanged(), RefreshThis);
			RefreshThis();
		}
        
		private void OnDisableThis()
		{
			Model.EventManager.UnBind("MainKfView".OnChanged(), RefreshThis);
		}
		
		
		private void RefreshThis()
		{
			// Text is only updated in Play with a bet present; otherwise the last text stays.
			if (_stateCurrent != EPilotPlayerStateType.Play || PilotBet == null)
				return;

			// MainKfView is in hundredths with a floor of 100: bet 50 at MainKfView 250 gives 50 *
			// 250 / 100 = 125.
			long kf = Math.Max(100, Model.GetLong("MainKfView", 100));
			
			string winValue = GameUtils.FormatValue((long)PilotBet.Bet * kf / 100);

			_textAutoSizer.SetText(Text.Get("app.game.grab", GameUtils.FormatMonospace(winValue, (int)(_textAutoSizer.PreferredSize * 0.66f))));
		}
		
		
		public void SetState(EPilotPlayerStateType state)
		{
			_stateCurrent = state;
			RefreshThis();
		}

		public void PlayerDeviceUpdate(APlayerDevice device)
		{
			// No device gives index -1.
			_index = device?.PlayerIndex ?? -1;
			RefreshThis();
		}
	}
}
