using org.ElvoMex.Core.Path;
using UnityEngine;

namespace org.ElvoMex.Tools.Anims.AnimCore
{
	/// <summary>
	/// An animation whose progress runs from 0 to 1 over its duration
	/// </summary>
	public class AxAnim : MonoBehaviourTool
	{
		[SerializeField] private float _duration = 0.5f;

		public float Progress { get; private set; }

		public bool IsPlaying => Path != null;

		public void Play()
		{
			Path = EasingPath.EasingLinear(CPath.Create(), _duration, 0f, 1f, p => Progress = p).Action(() => Path = null);
		}

		public void ResetThis()
		{
			Path = null;
			Progress = 0f;
		}
	}
}
