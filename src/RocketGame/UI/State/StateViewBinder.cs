/*
 * Builds the phase caption for the current game state and passes it with the state to
 * SetTextStatus, an empty hook a subclass overrides to display it.
 */
using org.ElvoMex.Core.Translation;
using ZalmeNo.Internal.Proto.Stellar;
using TMPro;
using UnityEngine;

namespace RocketGame.UI.State
{
    public class StateViewBinder : ARocketStateBehaviour
    {
        /// <summary>
        /// The state's remaining time divided by 1000, formatted below as two digits, e.g. 7 gives
        /// 00:07.
        /// </summary>
        protected long StatusTime => (StateCurrent.EndTime - StateCurrent.CurrentTime) / 1000;

        protected override void SetPlayStatus()
        {
            SetTextStatus(
	            Text.Get(
		            "app.game.phase_play"
		            , new TextFormatTime(""))
	            , StateCurrent.GameState);
        }

        protected override void SetBetStatus()
        {
            // At 1000 or more the time slot is passed empty; the play phase always passes it
            // empty.
            SetTextStatus( StatusTime < 1000
	            ? Text.Get(
		            "app.game.phase_bet"
		            , new TextFormatTime($"00:{StatusTime:D2}"))
	            : Text.Get(
		            "app.game.phase_bet"
		            , new TextFormatTime("")
	            ), StateCurrent.GameState);
        }

        protected override void SetLoseStatus()
        {
            SetTextStatus(Text.Get(
	                "app.game.phase_win"
	                , new TextFormatTime($"00:{StatusTime:D2}"))
	            , StateCurrent.GameState);
        }


        protected virtual void SetTextStatus(string text, PEventGameState status)
        {
        }
    }
}
