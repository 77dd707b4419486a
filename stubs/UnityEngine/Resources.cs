// Stand-in for the Unity engine's Resources (UnityEngine): text assets read from the Resources folder beside the program.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path)
		{
			// Finds only .txt files; Unity also loads other asset types.
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			if (!File.Exists(file))
			{
				return null;
			}
			return new TextAsset(File.ReadAllText(file));
		}
	}
}
