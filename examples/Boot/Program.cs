// The start: does what the Unity engine and the phone would for the boot screen (UI_Ready), and prints what it shows.
// Arguments: NAME=VALUE sets an int player pref (language=1 IsContinue=1 n47=12); usim=VALUE is the SIM index the phone reports.
using System;
using System.Collections.Generic;
using UnityEngine;

internal static class Program
{
	private static void Main(string[] args)
	{
		string usim = null;
		foreach (string arg in args)
		{
			// Splitting at the first '=' only lets a value contain '='; an argument with no '='
			// gives one part and is reported as ignored.
			string[] pair = arg.Split('=', 2);
			int value;
			// The usim test comes first, so "usim=2" is kept as a string rather than stored as an
			// int pref.
			if (pair.Length == 2 && pair[0] == "usim")
			{
				usim = pair[1];
			}
			else if (pair.Length == 2 && int.TryParse(pair[1], out value))
			{
				PlayerPrefs.SetInt(pair[0], value);
			}
			else
			{
				Console.WriteLine("ignored argument: " + arg);
			}
		}
		// Each placeholder is named after its field, so the printed draw list shows which texture
		// was drawn.
		UI_Ready ready = new UI_Ready();
		ready.ci = Program.Placeholder("ci");
		ready.review_icon = Program.Placeholder("review_icon");
		ready.txt_loading = Program.Placeholder("txt_loading");
		ready.coco_bg = Program.Placeholder("coco_bg");
		ready.coco_cha = Program.Placeholder("coco_cha");
		ready.basicSkin = new GUISkin();
		ready.SendMessage("Awake");
		ready.SendMessage("Start");
		string shown = null;
		// The clock steps by half a second up to 10 s and stops early once LoadLevel has recorded
		// a level name.
		for (float time = 0.5f; time <= 10f && Application.loadedLevelName == null; time += 0.5f)
		{
			ready.Advance(0.5f);
			// Clearing before OnGUI leaves only this frame's draws in the list.
			GUI.drawn.Clear();
			ready.SendMessage("OnGUI");
			List<string> draws = new List<string>();
			foreach ((Texture texture, Rect position) draw in GUI.drawn)
			{
				draws.Add(draw.texture.name + " at " + draw.position);
			}
			string frame = draws.Count == 0 ? "nothing drawn" : string.Join(", ", draws);
			// A frame is printed only when it differs from the last one printed, so a splash held
			// over several steps prints once.
			if (frame != shown)
			{
				Console.WriteLine(time + "s: " + frame);
				shown = frame;
			}
			// Halves are exact in binary floats, so after two steps time equals 1f exactly and the
			// SIM is reported once, after that frame is drawn.
			if (time == 1f && usim != null)
			{
				Console.WriteLine(time + "s: the phone reports SIM " + usim);
				ready.SendMessage("GetUsim", usim);
			}
		}
		// These fields hold only what the game handed the billing object during Awake and Start.
		CmBillingAndroid billing = CmBillingAndroid.Instance;
		Console.WriteLine("billing InitializeApp: " + billing.appId + ", " + billing.gameKey + ", " + billing.key);
		Console.WriteLine("billing Log_LogIn: " + billing.userId + ", level " + billing.level);
		Console.WriteLine("telecomPayCode: " + Crypto.telecomPayCode);
		Console.WriteLine("usim: " + Crypto.usim);
		Console.WriteLine(Application.loadedLevelName == null ? "no level was loaded" : "level loaded: " + Application.loadedLevelName);
	}

	private static Texture2D Placeholder(string name)
	{
		return new Texture2D(1, 1) { name = name };
	}
}
