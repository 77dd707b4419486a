// Stand-in for the Unity engine's assets (UnityEngine): plain objects with no data behind them.
namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class Texture : Object
	{
	}

	/// <summary>
	/// Size arguments are ignored here.
	/// </summary>
	public class Texture2D : Texture
	{
		// A blank placeholder: no art is loaded or drawn.
		public Texture2D(int width, int height)
		{
		}
	}

	public class GUISkin : Object
	{
	}

	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; private set; }
	}
}
