/*
 * Receives the seat device when that device starts, and null when it is destroyed.
 */
namespace SolreTec.Common.Device
{
	public interface IPlayerDeviceSubscriber
	{
		void PlayerDeviceUpdate(APlayerDevice device);
	}
}
