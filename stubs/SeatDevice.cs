// Stand-in for a seat's hardware device: the real one is the seat's terminal, not rebuilt here. It only tells
// which player sits at it.
using UnityEngine;

namespace SolreTec.Common.Device
{
	public class SeatDevice : APlayerDevice
	{
		[SerializeField] private int _index;

		public override int PlayerIndex => _index;
	}
}
