// Stand-in for Unity's Transform: only the parent and children, so that "in children" and activity work.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }

		public void SetParent(Transform newParent)
		{
			bool was = gameObject.activeInHierarchy;
			parent?.children.Remove(this);
			parent = newParent;
			parent?.children.Add(this);
			gameObject.ActiveChanged(was);
		}
	}
}
