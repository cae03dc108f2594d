/*
 * Keeps delegates per event name and calls them in bind order. Any number of delegates, and
 * repeats of the same one, may share a name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace org.ElvoMex.Core
{
	public class EventManager
	{
		private readonly Dictionary<string, List<Delegate>> _handlers = new Dictionary<string, List<Delegate>>();

		public void Bind(string name, Action action) => Add(name, action);
		public void Bind<T>(string name, Action<T> action) => Add(name, action);

		public void UnBind(string name, Action action) => Remove(name, action);
		public void UnBind<T>(string name, Action<T> action) => Remove(name, action);

		/// <summary>
		/// Calls every handler bound to the name, each with as many leading args as it takes
		/// </summary>
		public void Invoke(string name, params object[] args)
		{
			if (!_handlers.TryGetValue(name, out var handlers))
				return;

			// Iterating over a copy lets a handler bind or unbind during the call.
			foreach (Delegate handler in handlers.ToList())
			{
				// Extra arguments are dropped. Model.Set passes the new value, so a parameterless
				// handler such as one from AutoBind gets nothing, while a Bind<T> handler gets the
				// value.
				int count = handler.Method.GetParameters().Length;
				handler.DynamicInvoke(args.Take(count).ToArray());
			}
		}

		private void Add(string name, Delegate handler)
		{
			if (!_handlers.TryGetValue(name, out var handlers))
				_handlers[name] = handlers = new List<Delegate>();
			handlers.Add(handler);
		}

		private void Remove(string name, Delegate handler)
		{
			if (_handlers.TryGetValue(name, out var handlers))
				handlers.Remove(handler);
		}
	}
}
