// Stand-in for TextMeshPro's text component: it holds what the text would render.
using UnityEngine;

namespace TMPro
{
	public class TMP_Text : Component
	{
		public string text { get; set; } = "";
		public float fontSize { get; set; } = 36f;
		public Color color { get; set; } = Color.white;
	}
}
