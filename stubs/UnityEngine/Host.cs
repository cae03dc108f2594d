// Stand-in only, not part of Unity's API: the parts of the engine that run a scene. Step plays one frame;
// SetField does what loading a scene does for a [SerializeField] field.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;

			foreach (var behaviour in MonoBehaviour.Live.ToList())
			{
				if (behaviour.enabledNow && !behaviour.started)
				{
					behaviour.started = true;
					behaviour.Send("Start");
				}
			}

			foreach (var behaviour in MonoBehaviour.Live.ToList())
				if (behaviour.enabledNow)
					behaviour.Send("Update");
		}

		public static void SetField(object target, string fieldName, object value)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(fieldName, flags);
				if (field != null && field.GetCustomAttribute<SerializeField>() != null)
				{
					field.SetValue(target, value);
					return;
				}
			}

			throw new ArgumentException($"{target.GetType().Name} has no serialized field {fieldName}");
		}
	}
}
