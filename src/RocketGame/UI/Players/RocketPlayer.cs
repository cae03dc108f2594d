using SolreTec;
using SolreTec.Common.Device;

namespace RocketGame.UI.Players
{
	/// <summary>
	/// The player panel of a seat: follows the player of the device it sits under
	/// </summary>
	public class RocketPlayer : ARocketPlayer, IPlayerDeviceSubscriber
	{
		public void PlayerDeviceUpdate(APlayerDevice device)
		{
			UnBind();
			if (device == null)
				return;

			Index = device.PlayerIndex;
			Bind();
			Model.Refresh(CommonUtils.Field(Index, "Bet"));
			Model.Refresh(CommonUtils.Field(Index, "Balance"));
			Model.Refresh(CommonUtils.Field(Index, "Status"));
		}
	}
}
