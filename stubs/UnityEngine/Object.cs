// Stand-in for Unity's UnityEngine.Object: the engine itself is the host and is not rebuilt here.
namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		public static void Destroy(Object obj)
		{
			switch (obj)
			{
				case GameObject go:
					go.DestroyTree();
					break;
				case Component component:
					component.gameObject.RemoveComponent(component);
					break;
			}
		}
	}
}
