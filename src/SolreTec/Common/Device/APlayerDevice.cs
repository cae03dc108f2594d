using org.ElvoMex.Tools;

namespace SolreTec.Common.Device
{
	/// <summary>
	/// A player's seat device: hands itself to the subscribers under it when it starts, and null when destroyed
	/// </summary>
	public abstract class APlayerDevice : MonoBehaviourTool
	{
		public abstract int PlayerIndex { get; }

		protected APlayerDevice()
		{
			AddStart(() => Notify(this));
			AddDestroy(() => Notify(null));
		}

		private void Notify(APlayerDevice device)
		{
			foreach (IPlayerDeviceSubscriber subscriber in GetComponentsInChildren<IPlayerDeviceSubscriber>(true))
				subscriber.PlayerDeviceUpdate(device);
		}
	}
}
