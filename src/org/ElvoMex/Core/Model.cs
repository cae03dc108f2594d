/*
 * Process-wide key/value store. Set stores a value and raises the key's change event only when the
 * value differs. Refresh re-raises that event even when nothing changed.
 */
using System;
using System.Collections.Generic;

namespace org.ElvoMex.Core
{
	/// <summary>
	/// Shared key/value state; a change of a key raises key.OnChanged() with the new value
	/// </summary>
	public class Model
	{
		public static Model Instance { get; } = new Model();

		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		public EventManager EventManager { get; } = new EventManager();

		/// <summary>
		/// A missing key or a value of another type returns def.
		/// </summary>
		public T Get<T>(string key, T def = default) => _values.TryGetValue(key, out object value) && value is T typed ? typed : def;

		/// <summary>
		/// Accepts any convertible stored value, for example an int, and widens it.
		/// </summary>
		public long GetLong(string key, long def = 0) => _values.TryGetValue(key, out object value) && value is IConvertible ? Convert.ToInt64(value) : def;

		/// <summary>
		/// The cast keeps only the low 32 bits of larger values.
		/// </summary>
		public int GetInt(string key, int def = 0) => (int)GetLong(key, def);

		public bool GetBool(string key, bool def = false) => Get(key, def);

		public string GetString(string key, string def = "") => Get(key, def);

		public void Set(string key, object value)
		{
			// Comparing with Equals means storing an equal value raises nothing.
			if (_values.TryGetValue(key, out object old) && Equals(old, value))
				return;

			_values[key] = value;
			EventManager.Invoke(key.OnChanged(), value);
		}

		public void Refresh(string key)
		{
			// Raises with null when the key was never set.
			EventManager.Invoke(key.OnChanged(), Get<object>(key));
		}
	}
}
