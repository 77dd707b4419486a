// Stand-in for the Unity engine's device and scene globals (UnityEngine): no device and no scenes, only the values.
using System;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 960;

		public static int height = 640;
	}

	public static class SystemInfo
	{
		/// <summary>
		/// Machine name here, not Unity's device identifier.
		/// </summary>
		public static string deviceUniqueIdentifier
		{
			get
			{
				return Environment.MachineName;
			}
		}
	}

	public static class Application
	{
		// The name of the last level asked for; scenes are not written, so loading one only records its name.
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			Application.loadedLevelName = name;
		}
	}
}
