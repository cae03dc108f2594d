/*
 * Drives one player's seat panel from model fields keyed by Index: status, bet, balance, error and
 * jackpot flags arrive as model change events and become text, animations and visual states.
 * Status changes go through SetState, which pushes the state to every IPlayerStateSubscriber found
 * among the children and then to the ApplyNewPlayerState hook for subclasses. Balance is tracked
 * twice, as the latest model value and as the value on screen. While a block flag is on, new
 * balances are recorded but the counter is left alone, and the win and balance-up animations end
 * by syncing the two and raising OnLocalBalanceChange. A jackpot display holds incoming statuses
 * in a cache and restores the newest one when it ends.
 */
using System;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Translation;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Anims.AnimCore;
using RocketGame.Game;
using RocketGame.Tools;
using RocketGame.UI.State;
using SolreTec;
using SolreTec.Common.GameComponents.GameEvent.Popup;
using ZalmeNo.Internal.Proto.Stellar;
using TMPro;
using UnityEngine;

namespace RocketGame.UI.Players
{
	public abstract class ARocketPlayer : ARocketStateBehaviour
	{
        [SerializeField] protected TMP_Text tError;
        [SerializeField] protected TMP_Text tBet;
        [SerializeField] protected TMP_Text tKf;
        [SerializeField] protected TMP_Text tWin;
        
        [SerializeField] protected GameObject goError;
        
        [SerializeField] protected TextMPCacheSetter tBalance;
        [SerializeField] protected RocketTextAnimCounterMP tBalanceAnim;
        
        [SerializeField] protected PlayerPopupController popups;
        
        [SerializeField] protected AxAnim _animBalanceBack;
        [SerializeField] protected AxAnim _animBetBack;
        
        /// <summary>
        /// _balance holds the latest balance read from the model; _balanceDisplayed holds the value
        /// the counter last settled on, which is the start point of the next counting animation.
        /// </summary>
        private long _balance;
        private long _balanceDisplayed;

        /// <summary>
        /// _pilotStatus is the visual state last applied by SetState; _cacheStatus is the state to
        /// restore when the jackpot display closes, kept current while _isCachingStatus is true.
        /// </summary>
        private EPilotPlayerStateType _pilotStatus;
        private EPilotPlayerStateType _cacheStatus;

        private bool _isCachingStatus;

        /// <summary>
        /// Local half of the balance block, set during this class's own animations;
        /// BalanceUpdateBlock ORs it with the model's flag, so either one holds the counter.
        /// </summary>
        private bool _localBalanceUpdateBlock;

        private System.Collections.Generic.List<IPlayerStateSubscriber> _playerStateSubscribers;

        public virtual int Index { get; protected set; }

        /// <summary>
        /// CommonUtils.Field combines Index with a field name, so each instance reads only its own
        /// seat's values.
        /// </summary>
        protected long Balance => Model.GetLong(CommonUtils.Field(Index, "Balance"));
        protected int Bet => Model.GetInt(CommonUtils.Field(Index, "Bet"));
        protected PPilotBet PilotBet => Model.Get<PPilotBet>(CommonUtils.Field(Index, "PilotBet"));
        protected string Currency => Model.GetString(CommonUtils.Field(Index, "Currency"));

        private bool BalanceUpdateBlock => Model.GetBool(CommonUtils.Field(Index, "BalanceUpdateBlock")) || _localBalanceUpdateBlock;


        /// <summary>
        /// Lifecycle hooks are registered in the constructor; UnBind runs on destroy so handlers
        /// added by Bind do not outlive the object.
        /// </summary>
        public ARocketPlayer()
        {
	        AddAwake(AwakeThis);
			AddStart(StartThis);
            AddDestroy(UnBind);
        }
        

        private void AwakeThis()
        {
            // The subscriber list must exist before the first SetState call below, which iterates
            // it; the true argument also collects inactive children.
            _playerStateSubscribers = GetComponentsInChildren<IPlayerStateSubscriber>(true).ToList();

            // Applies the current error visibility and player status once on awake, before any
            // change event arrives.
            OnErrorVisibleChanged(false);
	        OnPlayerStatusChanged();
        }

        protected virtual void StartThis()
		{
			// Fills bet and balance text once on start; the OnFormatRefresh event later reformats
			// both.
			OnBetChanged();
			OnBalanceChanged();
            AutoBind("OnFormatRefresh", OnFormatRefresh);
		}


		/// <summary>
		/// Every binding added here has a matching UnBind entry with the same key and handler; a
		/// new subscription needs both, or its handler stays registered after destroy.
		/// </summary>
		protected virtual void Bind()
        {
            Model.EventManager.Bind(CommonUtils.Field(Index, "Status").OnChanged(), OnPlayerStatusChanged);
            
            Model.EventManager.Bind(CommonUtils.Field(Index, "PilotBet").OnChanged(), OnPilotBetChanged);
            Model.EventManager.Bind(CommonUtils.Field(Index, "Balance").OnChanged(), OnBalanceChanged);
            
            Model.EventManager.Bind(CommonUtils.Field(Index, "Bet").OnChanged(), OnBetChanged);
            Model.EventManager.Bind<bool>(CommonUtils.Field(Index, "JackpotShow").OnChanged(), OnJackpotShowChanged);
            
            Model.EventManager.Bind<string>(CommonUtils.Field(Index, "Error").OnChanged(), OnErrorChanged);
            Model.EventManager.Bind<bool>(CommonUtils.Field(Index, "ErrorVisible").OnChanged(), OnErrorVisibleChanged);
            
            Model.EventManager.Bind(CommonUtils.Field(Index, "OnBetAnim"), OnBetAnim);
            Model.EventManager.Bind(CommonUtils.Event(Index, "BalanceUpAnim"), OnBalanceUpAnim);
            
            Model.EventManager.Bind(CommonUtils.Field(Index, "BalanceUpdateBlock").OnChanged(), OnBalanceUpdateBlock);
        }

        protected virtual void UnBind()
        {
            Model.EventManager.UnBind(CommonUtils.Field(Index, "Status").OnChanged(), OnPlayerStatusChanged);
            
            Model.EventManager.UnBind(CommonUtils.Field(Index, "PilotBet").OnChanged(), OnPilotBetChanged);
            Model.EventManager.UnBind(CommonUtils.Field(Index, "Balance").OnChanged(), OnBalanceChanged);
            
            Model.EventManager.UnBind(CommonUtils.Field(Index, "Bet").OnChanged(), OnBetChanged);
            Model.EventManager.UnBind<bool>(CommonUtils.Field(Index, "JackpotShow").OnChanged(), OnJackpotShowChanged);
            
            Model.EventManager.UnBind<string>(CommonUtils.Field(Index, "Error").OnChanged(), OnErrorChanged);
            Model.EventManager.UnBind<bool>(CommonUtils.Field(Index, "ErrorVisible").OnChanged(), OnErrorVisibleChanged);
            
            Model.EventManager.UnBind(CommonUtils.Field(Index, "OnBetAnim"), OnBetAnim);
            Model.EventManager.UnBind(CommonUtils.Event(Index, "BalanceUpAnim"), OnBalanceUpAnim);
            
            Model.EventManager.UnBind(CommonUtils.Field(Index, "BalanceUpdateBlock").OnChanged(), OnBalanceUpdateBlock);
        }


        /// <summary>
        /// Subclass hook called from SetState after the subscribers have received the new state.
        /// </summary>
        protected virtual void ApplyNewPlayerState(EPilotPlayerStateType playerState)
        {
        }
        
        protected virtual void ShowWinAnim()
        {
	        // The win is confirmed from the PilotBet field before anything plays; a missing bet or
	        // a non-Win status falls back to Ready and logs the mismatch instead of animating.
	        var bet = PilotBet;
	        // Check current win
	        if (bet == null || bet.Status != PPilotBetStatus.Win)
	        {
		        SetState(EPilotPlayerStateType.Ready);
		        Log.Error($"Player {Index} win event fail. NULL={bet == null}, Status={bet?.Status}");
		        return;
	        }
	        
            Model.EventManager.Invoke("OnSoundManagerPlay", "you_win");
	        SetState(EPilotPlayerStateType.Win);

	        // Holds the balance counter so that a payout arriving in the model during the sequence
	        // is recorded in _balance but not shown until the count-up.
	        SetLocalBalanceBlock(true);

	        tKf.text = Text.Get("app.values.format.kf", new TextFormatValue((long)bet.Kf));
	        tWin.text = GameUtils.GetFormattedValueString(
		        (long)bet.Win,
		        Currency);

	        // Count-up length scales with the win amount through RocketCfg and also sets the final
	        // wait before EndWinAnim.
	        float fullAnimTime = RocketCfg.GetTimeCounterFromValue(bet.Win);
	        
	        // Finish win info animation func
	        Path = CPath.Create()
		        .Wait(0.25f)
		        .Action(StartWinAnim)
		        .Wait(1f)
		        .Action(() => { Model.Set(CommonUtils.Field(Index, "Status"), EPilotPlayerStateType.WinInfo); })
		        .Wait(1.5f)
		        .Action(() =>
		        {
			        // Timeline: after 0.25 s StartWinAnim runs, 1 s later the model status becomes
			        // WinInfo (which returns through OnPlayerStatusChanged as a plain state
			        // change), 1.5 s later this count-up runs from the shown balance to the
			        // recorded one, clamped at zero, and EndWinAnim follows after fullAnimTime.
			        tBalanceAnim.SetHardText(_balanceDisplayed);
			        tBalanceAnim.SetTextAnim(fullAnimTime, Math.Max(0, _balance), Currency);
			        _animBalanceBack.Play();
			        tBalanceAnim.ColorAnim(fullAnimTime);
			        // ScaleAnim receives 20%, 20% and 60% of the count time plus 1.1; for a 2 s
			        // count that is 0.4, 0.4 and 1.2 s.
			        tBalanceAnim.ScaleAnim(fullAnimTime * 0.2f, fullAnimTime * 0.2f, fullAnimTime * 0.6f, 1.1f);
		        }).Wait(fullAnimTime)
		        .Action(EndWinAnim);
        }

        protected virtual void StartWinAnim() {}
        
        /// <summary>
        /// Settles the displayed value on the final balance, notifies listeners and releases the
        /// local block; an override that skips these steps leaves the counter blocked.
        /// </summary>
        protected virtual void EndWinAnim()
        {
	        _balanceDisplayed = _balance;
			Model.EventManager.Invoke("OnLocalBalanceChange", Index, _balance);
			
	        SetLocalBalanceBlock(false);
        }
        
        protected void OnBalanceUpAnim()
		{
			// Fixed 0.5 s count for balance increases outside a win.
			float timeTextAnim = .5f;

			// Not update when Win animation
			switch (_pilotStatus)
			{
				case EPilotPlayerStateType.Win:
				case EPilotPlayerStateType.WinInfo:
				case EPilotPlayerStateType.Jp:
					return;
			}

			SetLocalBalanceBlock(true);

			Path = CPath.Create()
				.Action(() =>
				 {
					 if (_animBalanceBack != null)
						 _animBalanceBack.Play();

					 tBalanceAnim.SetHardText(_balanceDisplayed);
					 tBalanceAnim.SetTextAnim(timeTextAnim, Math.Max(0, _balance), Currency);
					 tBalanceAnim.ColorAnim(timeTextAnim);
					 tBalanceAnim.ScaleAnim(timeTextAnim * 0.2f, timeTextAnim * 0.2f, timeTextAnim * 0.6f, 1.1f);
				 }).Wait(timeTextAnim)
				.Action(() =>
				 {
					 // After 0.5 s the block is released and the displayed value catches up with
					 // _balance.
					 SetLocalBalanceBlock(false);
					 _balanceDisplayed = _balance;
					 Model.EventManager.Invoke("OnLocalBalanceChange", Index, _balance);
				 });
		}

		protected void OnBalanceChanged()
		{
			var balance = Balance;
			_balance = balance;
			
			// While the counter is blocked only _balance moves, so the next animation counts from
			// the old shown value to the new one; otherwise the shown value jumps and listeners
			// are told at once.
			if (!tBalance.BlockSetText)
			{
				_balanceDisplayed = balance;
				Model.EventManager.Invoke("OnLocalBalanceChange", Index, balance);
			}
			
			// Negative balances show as zero, and a balance of zero or less is drawn at 80%
			// opacity, e.g. -5 shows as a dimmed 0.
			tBalance.SetText(GameUtils.GetFormattedValueString(Math.Max(0, balance), Currency));
			tBalance.SetColor(balance > 0 ? Color.white : StaticUtils.SetA(Color.white, 0.8f));
		}

		/// <summary>
		/// Set Player visual state
		/// </summary>
		protected void SetState(EPilotPlayerStateType playerState, bool hard = false)
		{
			// Repeated states are ignored unless hard is set; OnPlayerStatusChanged forces Ready
			// so it is reapplied even when already Ready.
			if (_pilotStatus == playerState && !hard)
				return;

			_pilotStatus = playerState;
			_playerStateSubscribers.ForEach(p => p.SetState(_pilotStatus));
			ApplyNewPlayerState(playerState);
		}

		protected void OnErrorVisibleChanged(bool errorVisible)
        {
	        goError.SetActive(Model.GetBool($"P{Index}ErrorVisible"));
        }
		
		protected void OnBalanceUpdateBlock()
		{
			// Pushes the combined model-or-local flag to the balance text, which OnBalanceChanged
			// consults through BlockSetText.
			tBalance.BlockSetText = BalanceUpdateBlock;
		}

		protected void SetLocalBalanceBlock(bool block)
		{
			_localBalanceUpdateBlock = block;
			OnBalanceUpdateBlock();
		}

		
		/// <summary>
		/// These phase hooks from the base class are empty here; the panel reacts to its own Status
		/// field instead.
		/// </summary>
		protected override void SetBetStatus() { }
		protected override void SetPlayStatus() { }
		protected override void SetLoseStatus() { }


		/// <summary>
		/// Current Player Status (Watch, Bet, Ready)
		/// </summary>
		private void OnPlayerStatusChanged()
		{
			// A missing status reads as Empty.
			EPilotPlayerStateType playerState = Model.Get<EPilotPlayerStateType>(CommonUtils.Field(Index, "Status"), EPilotPlayerStateType.Empty);

			// While the jackpot display is up, statuses are only cached, so the newest one is
			// restored when it closes.
			if (_isCachingStatus)
			{
				_cacheStatus = playerState;
			}
			else
			{
				switch (playerState)
				{
					case EPilotPlayerStateType.Ready:
						SetState(playerState, true);
						break;
					// Only the first Win starts the win sequence; further Win notifications are
					// ignored, since ShowWinAnim sets _pilotStatus to Win itself.
					case EPilotPlayerStateType.Win when _pilotStatus != EPilotPlayerStateType.Win:
						ShowWinAnim();
						break;
					case EPilotPlayerStateType.Win:
						break;
					default:
						SetState(playerState);
						break;
				}
			}
		}

		private void OnPilotBetChanged()
		{
			PPilotBet pilotBet = Model.Get<PPilotBet>(CommonUtils.Field(Index, "PilotBet"));
			if (pilotBet != null)
			{
				Log.Info($"player {Index} BET={pilotBet}");
			}
		}

		private void OnJackpotShowChanged(bool show)
		{
			// On show the current state is saved and Jp is displayed; on hide the saved state, or
			// a newer status received meanwhile, is applied.
			_isCachingStatus = show;

			if (show)
			{
				_cacheStatus = _pilotStatus;
				SetState(EPilotPlayerStateType.Jp);
			}
			else
			{
				SetState(_cacheStatus);
			}
		}

		private void OnBetChanged()
		{
			tBet.text = GameUtils.GetFormattedValueString(Bet, Currency);
		}

		private void OnFormatRefresh()
		{
			OnBalanceChanged();
			Model.Refresh(CommonUtils.Field(Index, "Bet"));
		}

		private void OnErrorChanged(string text)
        {
	        // string.Replace here is case-sensitive, so only upper-case PILOT is swapped.
	        tError.text = text.Replace("PILOT", "ROCKET");
        }

		private void OnBetAnim()
		{
			_animBetBack.Play();
		}
	}
}
