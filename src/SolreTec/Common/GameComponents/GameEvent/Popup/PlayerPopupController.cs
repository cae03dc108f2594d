/*
 * A MonoBehaviour with no members of its own.
 */
using UnityEngine;

namespace SolreTec.Common.GameComponents.GameEvent.Popup
{
	public class PlayerPopupController : MonoBehaviour
	{
	}
}
