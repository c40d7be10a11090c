// Stand-in for the Unity engine (4.x API), which can't run here: immediate-mode GUI, a renderer
// that draws nothing, with text measured from its length and font size.
namespace UnityEngine {
	public static class GUI {
		public static void Box (Rect position, string text) {
		}

		public static void Label (Rect position, string text, GUIStyle style) {
		}
	}

	public class GUIStyle {
		public int fontSize;

		/// <summary>Each character half the font size wide; one line the font size high.</summary>
		public Vector2 CalcSize (GUIContent content) {
			return new Vector2(content.text.Length * fontSize / 2f, fontSize);
		}
	}

	public class GUIContent {
		public string text;

		public GUIContent (string text) {
			this.text = text;
		}
	}
}
