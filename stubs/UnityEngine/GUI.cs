// Stand-in for the Unity engine's immediate-mode GUI (UnityEngine): there is no renderer, so each draw is only recorded.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;

		public static Matrix4x4 matrix;

		// Stand-in only: every DrawTexture call, in order, for the host and the tests to read and clear.
		public static readonly List<(Texture texture, Rect position)> drawn = new List<(Texture texture, Rect position)>();

		public static void DrawTexture(Rect position, Texture image)
		{
			GUI.drawn.Add((image, position));
		}
	}
}
