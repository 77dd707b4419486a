// Stand-in for the channel billing SDK (CmBillingAndroid): keeps what the game hands it and bills nothing.
public class CmBillingAndroid
{
	public static readonly CmBillingAndroid Instance = new CmBillingAndroid();

	public string appId;

	public string gameKey;

	public string key;

	public string userId;

	public int level;

	public void InitializeApp(string appId, string gameKey, string key)
	{
		this.appId = appId;
		this.gameKey = gameKey;
		this.key = key;
	}

	public void Log_LogIn(string userId, int level)
	{
		this.userId = userId;
		this.level = level;
	}
}
