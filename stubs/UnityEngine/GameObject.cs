// Stand-in for Unity's GameObject: components, a transform, and the active flags that drive the life cycle.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			if (component is MonoBehaviour behaviour && activeInHierarchy)
				behaviour.Activate();
			return component;
		}

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			activeSelf = value;
			ActiveChanged(was);
		}

		internal void ActiveChanged(bool was)
		{
			if (was != activeInHierarchy)
				Propagate(activeInHierarchy);
		}

		private void Propagate(bool active)
		{
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				if (active) behaviour.Activate();
				else behaviour.Deactivate();
			}

			foreach (var child in transform.children.ToList())
				if (child.gameObject.activeSelf)
					child.gameObject.Propagate(active);
		}

		internal void RemoveComponent(Component component)
		{
			(component as MonoBehaviour)?.Destroyed();
			components.Remove(component);
		}

		/// <summary>
		/// Destruction here happens at once, unlike Unity, where Object.Destroy waits until after
		/// the current frame's updates.
		/// </summary>
		internal void DestroyTree()
		{
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
				RemoveComponent(behaviour);
			foreach (var child in transform.children.ToList())
				child.gameObject.DestroyTree();
			transform.SetParent(null);
		}
	}
}
