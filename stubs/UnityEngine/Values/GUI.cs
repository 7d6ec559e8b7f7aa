// Engine stand-in: the immediate-mode GUI and Gizmos (they keep their settings and draw nothing).
namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft = 0,
		UpperCenter = 1,
		UpperRight = 2,
		MiddleLeft = 3,
		MiddleCenter = 4,
		MiddleRight = 5,
		LowerLeft = 6,
		LowerCenter = 7,
		LowerRight = 8
	}

	public class GUIContent
	{
		public GUIContent()
		{
			text = "";
		}

		public GUIContent(string text)
		{
			this.text = text;
		}

		public string text { get; set; }
	}

	public class GUIStyleState
	{
		public Color textColor { get; set; } = Color.black;
	}

	public class GUIStyle
	{
		readonly GUIStyleState m_Normal = new GUIStyleState();

		public GUIStyleState normal { get { return m_Normal; } }
		public TextAnchor alignment { get; set; }
		public int fontSize { get; set; }

		// no font: each character is taken as half the font size wide and a line as the font size high
		public Vector2 CalcSize(GUIContent content)
		{
			float size = fontSize > 0 ? fontSize : 12f;
			string text = content != null && content.text != null ? content.text : "";
			string[] lines = text.Split('\n');
			int widest = 0;
			foreach (string line in lines)
			{
				widest = Mathf.Max(widest, line.Length);
			}
			return new Vector2(widest * size * 0.5f, lines.Length * size);
		}
	}

	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture image)
		{
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
		}
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static void DrawWireCube(Vector3 center, Vector3 size)
		{
		}

		public static void DrawCube(Vector3 center, Vector3 size)
		{
		}
	}
}
