// Stand-in for Unity's MonoBehaviour: Unity calls a behaviour's own Awake, OnEnable, Start, Update, OnDisable
// and OnDestroy methods by name, whatever their access; this does the same.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal static readonly List<MonoBehaviour> Live = new List<MonoBehaviour>();

		private bool _awoken;
		internal bool started;
		internal bool enabledNow;

		internal void Activate()
		{
			if (!_awoken)
			{
				_awoken = true;
				Live.Add(this);
				Send("Awake");
			}

			if (!enabledNow)
			{
				enabledNow = true;
				Send("OnEnable");
			}
		}

		internal void Deactivate()
		{
			if (!enabledNow)
				return;
			enabledNow = false;
			Send("OnDisable");
		}

		internal void Destroyed()
		{
			Deactivate();
			if (Live.Remove(this))
				Send("OnDestroy");
		}

		internal void Send(string message)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(message, flags, null, Type.EmptyTypes, null);
				if (method != null)
				{
					// An exception here reaches the caller; Unity logs it and carries on.
					method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
					return;
				}
			}
		}
	}
}
