/*
 * Runs the splash and loading screen, and sets up the billing channel before the game scene loads.
 * Awake reads a channel name from a bundled text asset and uses it to pick an app ID, pay code and
 * two keys. It passes these to Crypto and CmBillingAndroid, which happens before Start runs. Start
 * reports the login and starts a timer that moves the step counter from -1 to 0 and then 1. OnGUI
 * draws the screen for the current step, and it loads the Intro scene only once step 1 is reached
 * and GetUsim has been called.
 */
using UnityEngine;

public class UI_Ready : MonoBehaviour
{
	public Texture2D ci;

	public Texture2D review_icon;

	public Texture2D txt_loading;

	public GUISkin basicSkin;

	/// <summary>
	/// Screen phase: -1 shows the first splash, 0 the second splash with loading text, 1 waits for
	/// the usim callback, and 2 is set after the scene load is requested.
	/// </summary>
	private int step = -1;

	private int language;

	public Texture2D coco_bg;

	public Texture2D coco_cha;

	/// <summary>
	/// Set only by GetUsim; at step 1 the scene change waits until this is true.
	/// </summary>
	private bool usimCheck;

	private void Awake()
	{
		this.language = PlayerPrefs.GetInt("language");
		// Crypto.Init comes first, before the other Crypto calls here and the Load_int_key call in
		// Start, which runs after Awake.
		Crypto.Init();
		// The text of this resource is the channel name that selects the billing values below.
		TextAsset textAsset = Resources.Load("gameID") as TextAsset;
		// If no case matches, these starting values are kept: this app ID, pay code 0 and two
		// empty keys.
		string sAppID = "<APP_ID_360>";
		int sPaycode = 0;
		string gameKey = string.Empty;
		string key = string.Empty;
		// The match is exact and case-sensitive, so a name with different case or extra
		// whitespace, such as a trailing newline, falls through to the defaults.
		switch (textAsset.text)
		{
		case "360":
			sAppID = "<APP_ID_360>";
			sPaycode = 41000001;
			gameKey = "<GAME_KEY_360>";
			key = "<APP_KEY_360>";
			break;
		case "Guanwang":
			sAppID = "<APP_ID_GUANWANG>";
			sPaycode = 41000040;
			gameKey = "<GAME_KEY_GUANWANG>";
			key = "<APP_KEY_GUANWANG>";
			break;
		case "Wandoujia":
			sAppID = "<APP_ID_WANDOUJIA>";
			sPaycode = 41000010;
			gameKey = "<GAME_KEY_WANDOUJIA>";
			key = "<APP_KEY_WANDOUJIA>";
			break;
		case "Duoku":
			sAppID = "<APP_ID_DUOKU>";
			sPaycode = 41000003;
			gameKey = "<GAME_KEY_DUOKU>";
			key = "<APP_KEY_DUOKU>";
			break;
		case "UC":
			sAppID = "<APP_ID_UC>";
			sPaycode = 41000005;
			gameKey = "<GAME_KEY_UC>";
			key = "<APP_KEY_UC>";
			break;
		case "Anzhi":
			sAppID = "<APP_ID_ANZHI>";
			sPaycode = 41000009;
			gameKey = "<GAME_KEY_ANZHI>";
			key = "<APP_KEY_ANZHI>";
			break;
		case "91":
			sAppID = "<APP_ID_91>";
			sPaycode = 41000002;
			gameKey = "<GAME_KEY_91>";
			key = "<APP_KEY_91>";
			break;
		case "Jinshan":
			sAppID = "<APP_ID_JINSHAN>";
			sPaycode = 41000101;
			gameKey = "<GAME_KEY_JINSHAN>";
			key = "<APP_KEY_JINSHAN>";
			break;
		case "Sikai":
			sAppID = "<APP_ID_SIKAI>";
			sPaycode = 41000090;
			gameKey = "<GAME_KEY_SIKAI>";
			key = "<APP_KEY_SIKAI>";
			break;
		case "Youyoucun":
			sAppID = "<APP_ID_YOUYOUCUN>";
			sPaycode = 41000106;
			gameKey = "<GAME_KEY_YOUYOUCUN>";
			key = "<APP_KEY_YOUYOUCUN>";
			break;
		case "Dangle":
			sAppID = "<APP_ID_DANGLE>";
			sPaycode = 41000036;
			gameKey = "<GAME_KEY_DANGLE>";
			key = "<APP_KEY_DANGLE>";
			break;
		case "lenovo":
			sAppID = "<APP_ID_LENOVO>";
			sPaycode = 41000074;
			gameKey = "<GAME_KEY_LENOVO>";
			key = "<APP_KEY_LENOVO>";
			break;
		case "xiaomi":
			sAppID = "<APP_ID_XIAOMI>";
			sPaycode = 41000012;
			gameKey = "<GAME_KEY_XIAOMI>";
			key = "<APP_KEY_XIAOMI>";
			break;
		case "oppo":
			sAppID = "<APP_ID_OPPO>";
			sPaycode = 41000080;
			gameKey = "<GAME_KEY_OPPO>";
			key = "<APP_KEY_OPPO>";
			break;
		case "Jinli":
			sAppID = "<APP_ID_JINLI>";
			sPaycode = 41000160;
			gameKey = "<GAME_KEY_JINLI>";
			key = "<APP_KEY_JINLI>";
			break;
		case "Yingyonghui":
			sAppID = "<APP_ID_YINGYONGHUI>";
			sPaycode = 41000013;
			gameKey = "<GAME_KEY_YINGYONGHUI>";
			key = "<APP_KEY_YINGYONGHUI>";
			break;
		case "Jifeng":
			sAppID = "<APP_ID_JIFENG>";
			sPaycode = 41000079;
			gameKey = "<GAME_KEY_JINLI>";
			key = "<APP_KEY_JINLI>";
			break;
		case "Youxigouyingyong":
			sAppID = "<APP_ID_YOUXIGOUYINGYONG>";
			sPaycode = 41000126;
			gameKey = "<GAME_KEY_YOUXIGOUYINGYONG>";
			key = "<APP_KEY_YOUXIGOUYINGYONG>";
			break;
		case "Feiliuyingyong":
			sAppID = "<APP_ID_FEILIUYINGYONG>";
			sPaycode = 41000086;
			gameKey = "<GAME_KEY_FEILIUYINGYONG>";
			key = "<APP_KEY_FEILIUYINGYONG>";
			break;
		case "Kupai":
			sAppID = "<APP_ID_KUPAI>";
			sPaycode = 41000084;
			gameKey = "<GAME_KEY_KUPAI>";
			key = "<APP_KEY_KUPAI>";
			break;
		case "Sanxing":
			sAppID = "<APP_ID_SANXING>";
			sPaycode = 41000275;
			gameKey = "<GAME_KEY_SANXING>";
			key = "<APP_KEY_SANXING>";
			break;
		case "Youxubao":
			sAppID = "<APP_ID_YOUXUBAO>";
			sPaycode = 41000125;
			gameKey = "<GAME_KEY_YOUXUBAO>";
			key = "<APP_KEY_YOUXUBAO>";
			break;
		case "17SY":
			sAppID = "<APP_ID_17SY>";
			sPaycode = 41000245;
			gameKey = "<GAME_KEY_17SY>";
			key = "<APP_KEY_17SY>";
			break;
		case "Mumayi":
			sAppID = "<APP_ID_MUMAYI>";
			sPaycode = 41000016;
			gameKey = "<GAME_KEY_MUMAYI>";
			key = "<APP_KEY_MUMAYI>";
			break;
		case "Youyishichang":
			sAppID = "<APP_ID_YOUYISHICHANG>";
			sPaycode = 41000039;
			gameKey = "<GAME_KEY_YOUYISHICHANG>";
			key = "<APP_KEY_YOUYISHICHANG>";
			break;
		case "Muzhiwan":
			sAppID = "<APP_ID_MUZHIWAN>";
			sPaycode = 41000088;
			gameKey = "<GAME_KEY_MUZHIWAN>";
			key = "<APP_KEY_MUZHIWAN>";
			break;
		case "Shouyoutianxia":
			sAppID = "<APP_ID_SHOUYOUTIANXIA>";
			sPaycode = 41000032;
			gameKey = "<GAME_KEY_SHOUYOUTIANXIA>";
			key = "<APP_KEY_SHOUYOUTIANXIA>";
			break;
		case "Paojiao":
			sAppID = "<APP_ID_PAOJIAO>";
			sPaycode = 41000089;
			gameKey = "<GAME_KEY_PAOJIAO>";
			key = "<APP_KEY_PAOJIAO>";
			break;
		case "Qianchiyuzhuang":
			sAppID = "<APP_ID_QIANCHIYUZHUANG>";
			sPaycode = 41000095;
			gameKey = "<GAME_KEY_QIANCHIYUZHUANG>";
			key = "<APP_KEY_QIANCHIYUZHUANG>";
			break;
		case "3GMenhu":
			sAppID = "<APP_ID_3GMENHU>";
			sPaycode = 41000031;
			gameKey = "<GAME_KEY_3GMENHU>";
			key = "<APP_KEY_3GMENHU>";
			break;
		case "huawei":
			sAppID = "<APP_ID_HUAWEI>";
			sPaycode = 41000083;
			gameKey = "<GAME_KEY_HUAWEI>";
			key = "<APP_KEY_HUAWEI>";
			break;
		case "suning":
			sAppID = "<APP_ID_SUNING>";
			sPaycode = 41000263;
			gameKey = "<GAME_KEY_SUNING>";
			key = "<APP_KEY_SUNING>";
			break;
		case "zhongxing":
			sAppID = "<APP_ID_ZHONGXING>";
			sPaycode = 41000116;
			gameKey = "<GAME_KEY_ZHONGXING>";
			key = "<APP_KEY_ZHONGXING>";
			break;
		case "bubugao":
			sAppID = "<APP_ID_BUBUGAO>";
			sPaycode = 41000056;
			gameKey = "<GAME_KEY_BUBUGAO>";
			key = "<APP_KEY_BUBUGAO>";
			break;
		case "tengxun":
			sAppID = "<APP_ID_TENGXUN>";
			sPaycode = 41000031;
			gameKey = "<GAME_KEY_TENGXUN>";
			key = "<APP_KEY_TENGXUN>";
			break;
		}
		// Whatever values the switch left are passed on here, so the pay code and the app
		// initialisation always agree on the channel.
		Crypto.SetTelecomPayCode(sPaycode);
		CmBillingAndroid.Instance.InitializeApp(sAppID, gameKey, key);
	}

	private void Start()
	{
		int sLevel = 0;
		// PlayerPrefs returns 0 for a missing key, so the saved level is reported only when a
		// continue flag was stored; otherwise level 0 is logged.
		if (PlayerPrefs.GetInt("IsContinue") != 0)
		{
			sLevel = Crypto.Load_int_key("n47");
		}
		CmBillingAndroid.Instance.Log_LogIn(SystemInfo.deviceUniqueIdentifier, sLevel);
		// The first tick comes after 2 seconds and then every 1.5 seconds, so step reaches 0 at 2
		// s and 1 at 3.5 s.
		base.InvokeRepeating("NextScreen", 2f, 1.5f);
	}

	private void NextScreen()
	{
		// The counter stops at 1. Later ticks change nothing, and they also leave step 2 alone.
		if (this.step < 1)
		{
			this.step++;
		}
	}

	/// <summary>
	/// Public entry point that stores the given value in Crypto and unblocks the scene change in
	/// OnGUI.
	/// </summary>
	public void GetUsim(string index)
	{
		Crypto.SetUsim(index);
		this.usimCheck = true;
	}

	private void OnGUI()
	{
		GUI.skin = this.basicSkin;
		// Scales a fixed 960x640 layout to the real screen. For example, on 1920x1080 the scale is
		// (2, 1.6875), so every Rect2 coordinate below stretches by those factors.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 960f, Screen.height / 640f, 1f));
		if (this.step == 1)
		{
			if (this.usimCheck)
			{
				Application.LoadLevel("Intro");
				GUI.DrawTexture(Crypto.Rect2(370f, 292f, 100f, 25f), this.txt_loading);
				// Moving to step 2 makes this branch run once, so LoadLevel is not requested again
				// on each GUI event. No branch draws anything at step 2.
				this.step = 2;
			}
		}
		else if (this.step == 0)
		{
			// Second splash (step 0), with the loading text at the same place it appears in the
			// step 1 branch.
			GUI.DrawTexture(Crypto.Rect2(112f, 96f, 256f, 128f), this.ci);
			GUI.DrawTexture(Crypto.Rect2(370f, 292f, 100f, 25f), this.txt_loading);
		}
		else if (this.step < 0)
		{
			// First splash (step -1): a full background with a character image on top, shown for
			// the first 2 seconds.
			GUI.DrawTexture(Crypto.Rect2(0f, 0f, 480f, 320f), this.coco_bg);
			GUI.DrawTexture(Crypto.Rect2(112f, 124f, 256f, 128f), this.coco_cha);
		}
	}
}
