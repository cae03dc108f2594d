using System;
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using UnityEngine;

namespace org.ElvoMex.Tools
{
	/// <summary>
	/// MonoBehaviour whose Unity messages run the actions added for them, in the order added
	/// </summary>
	public class MonoBehaviourTool : MonoBehaviour
	{
		private readonly List<Action> _awake = new List<Action>();
		private readonly List<Action> _start = new List<Action>();
		private readonly List<Action> _enable = new List<Action>();
		private readonly List<Action> _disable = new List<Action>();
		private readonly List<Action> _update = new List<Action>();
		private readonly List<Action> _destroy = new List<Action>();

		protected Model Model => Model.Instance;

		/// <summary>
		/// Stepped each Update; a new one replaces the running one, null stops it
		/// </summary>
		protected CPath Path { get; set; }

		protected void AddAwake(Action action) => _awake.Add(action);
		protected void AddStart(Action action) => _start.Add(action);
		protected void AddEnable(Action action) => _enable.Add(action);
		protected void AddDisable(Action action) => _disable.Add(action);
		protected void AddUpdate(Action action) => _update.Add(action);
		protected void AddDestroy(Action action) => _destroy.Add(action);

		/// <summary>
		/// Binds the event now and unbinds it when destroyed
		/// </summary>
		protected void AutoBind(string eventName, Action action)
		{
			Model.EventManager.Bind(eventName, action);
			AddDestroy(() => Model.EventManager.UnBind(eventName, action));
		}

		private void Awake() => _awake.ForEach(a => a());
		private void Start() => _start.ForEach(a => a());
		private void OnEnable() => _enable.ForEach(a => a());
		private void OnDisable() => _disable.ForEach(a => a());
		private void OnDestroy() => _destroy.ForEach(a => a());

		private void Update()
		{
			_update.ForEach(a => a());
			Path?.Update();
		}
	}
}
