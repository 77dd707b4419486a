// Stand-in for the Unity engine's PlayerPrefs (UnityEngine): kept in memory for this run only.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		/// <summary>
		/// Holds ints only, unlike Unity.
		/// </summary>
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			PlayerPrefs.ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			PlayerPrefs.ints[key] = value;
		}

		public static void DeleteAll()
		{
			PlayerPrefs.ints.Clear();
		}
	}
}
