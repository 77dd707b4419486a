using UnityEngine;

public static class Crypto
{
	public static int telecomPayCode;

	public static string usim;

	public static void Init()
	{
		Crypto.telecomPayCode = 0;
		Crypto.usim = string.Empty;
	}

	public static void SetTelecomPayCode(int code)
	{
		Crypto.telecomPayCode = code;
	}

	public static void SetUsim(string index)
	{
		Crypto.usim = index;
	}

	/// <summary>
	/// A key that was never saved reads as 0.
	/// </summary>
	public static int Load_int_key(string key)
	{
		return PlayerPrefs.GetInt(key);
	}

	// The screens are laid out at 480x320 and OnGUI draws on a 960x640 matrix.
	public static Rect Rect2(float x, float y, float width, float height)
	{
		return new Rect(x * 2f, y * 2f, width * 2f, height * 2f);
	}
}
