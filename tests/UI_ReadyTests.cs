/*
 * Drives a UI_Ready by hand as the engine would: Awake and Start are sent by name, Advance moves
 * its clock, and OnGUI is recorded one frame at a time. The constructor resets the static prefs,
 * draw list and loaded level, because xUnit builds a new instance for each test while statics
 * persist between tests.
 */
using UnityEngine;
using Xunit;

public class UI_ReadyTests
{
	private readonly UI_Ready ready = new UI_Ready();

	public UI_ReadyTests()
	{
		PlayerPrefs.DeleteAll();
		GUI.drawn.Clear();
		Application.loadedLevelName = null;
		this.ready.ci = new Texture2D(1, 1) { name = "ci" };
		this.ready.txt_loading = new Texture2D(1, 1) { name = "txt_loading" };
		this.ready.coco_bg = new Texture2D(1, 1) { name = "coco_bg" };
		this.ready.coco_cha = new Texture2D(1, 1) { name = "coco_cha" };
	}

	/// <summary>
	/// Advance runs before OnGUI so that repeating calls due by then have already run, and clearing
	/// in between leaves only this frame's draws.
	/// </summary>
	private void Frame(float seconds)
	{
		this.ready.Advance(seconds);
		GUI.drawn.Clear();
		this.ready.SendMessage("OnGUI");
	}

	[Fact]
	public void AwakeSetsUpTheShippedChannel()
	{
		this.ready.SendMessage("Awake");
		Assert.Equal("<APP_ID_360>", CmBillingAndroid.Instance.appId);
		Assert.Equal("<GAME_KEY_360>", CmBillingAndroid.Instance.gameKey);
		Assert.Equal("<APP_KEY_360>", CmBillingAndroid.Instance.key);
		Assert.Equal(41000001, Crypto.telecomPayCode);
	}

	[Fact]
	public void StartLogsInWithTheSavedLevelOnlyWhenContinuing()
	{
		PlayerPrefs.SetInt("n47", 12);
		PlayerPrefs.SetInt("IsContinue", 1);
		this.ready.SendMessage("Start");
		Assert.Equal(SystemInfo.deviceUniqueIdentifier, CmBillingAndroid.Instance.userId);
		Assert.Equal(12, CmBillingAndroid.Instance.level);
		// Start is sent again with IsContinue at 0, and the level drops to 0 although n47 is still
		// 12.
		PlayerPrefs.SetInt("IsContinue", 0);
		this.ready.SendMessage("Start");
		Assert.Equal(0, CmBillingAndroid.Instance.level);
	}

	[Fact]
	public void SplashScreensChangeAtTwoSeconds()
	{
		this.ready.SendMessage("Awake");
		this.ready.SendMessage("Start");
		this.Frame(1.5f);
		// Positions are the 480x320 layout doubled by Crypto.Rect2; for example, coco_cha at 112,
		// 124, 256, 128 becomes 224, 248, 512, 256.
		Assert.Equal(new (Texture, Rect)[] { (this.ready.coco_bg, new Rect(0f, 0f, 960f, 640f)), (this.ready.coco_cha, new Rect(224f, 248f, 512f, 256f)) }, GUI.drawn.ToArray());
		this.Frame(0.5f);
		Assert.Equal(new (Texture, Rect)[] { (this.ready.ci, new Rect(224f, 192f, 512f, 256f)), (this.ready.txt_loading, new Rect(740f, 584f, 200f, 50f)) }, GUI.drawn.ToArray());
	}

	[Fact]
	public void IntroLoadsOnlyOnceTheSimIsKnown()
	{
		Crypto.SetUsim("9");
		this.ready.SendMessage("Awake");
		this.ready.SendMessage("Start");
		this.Frame(3.5f);
		Assert.Null(Application.loadedLevelName);
		// By 3.5 s, the SIM set before Awake has been cleared to empty, and no level loads while
		// it stays unknown.
		Assert.Equal(string.Empty, Crypto.usim);
		this.Frame(3f);
		Assert.Null(Application.loadedLevelName);
		this.ready.SendMessage("GetUsim", "2");
		// A zero-length frame adds no time, so nothing elapses between GetUsim and these checks.
		this.Frame(0f);
		Assert.Equal("2", Crypto.usim);
		Assert.Equal("Intro", Application.loadedLevelName);
	}
}
