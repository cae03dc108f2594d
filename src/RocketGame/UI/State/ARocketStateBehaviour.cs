/*
 * Base for components that react to round phases. At Start it binds to changes of the model's
 * "State" key and applies the current value at once. Each new state is stored in StateCurrent, but
 * the phase method runs only when the phase differs from the one last applied.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Tools;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.UI.State
{
	/// <summary>
	/// Follows the round's "State" in the model and calls the Set…Status of each new phase
	/// </summary>
	public abstract class ARocketStateBehaviour : MonoBehaviourTool
	{
		/// <summary>
		/// Null until the first state arrives, so the first state always calls its phase method.
		/// </summary>
		private PEventGameState? _gameStateApplied;

		protected PPilotState StateCurrent { get; private set; }

		protected ARocketStateBehaviour()
		{
			AddStart(StartState);
		}

		private void StartState()
		{
			AutoBind("State".OnChanged(), OnStateChanged);
			// Picks up a State that was set before this component started.
			OnStateChanged();
		}

		private void OnStateChanged()
		{
			PPilotState state = Model.Get<PPilotState>("State");
			if (state != null)
				ApplyState(state);
		}

		protected virtual void ApplyState(PPilotState state)
		{
			StateCurrent = state;
			// Repeated states of one phase, such as each Play tick, only update StateCurrent.
			if (_gameStateApplied == state.GameState)
				return;

			_gameStateApplied = state.GameState;
			switch (state.GameState)
			{
				case PEventGameState.Bet: SetBetStatus(); break;
				case PEventGameState.Play: SetPlayStatus(); break;
				case PEventGameState.Lose: SetLoseStatus(); break;
			}
		}

		protected abstract void SetBetStatus();
		protected abstract void SetPlayStatus();
		protected abstract void SetLoseStatus();
	}
}
