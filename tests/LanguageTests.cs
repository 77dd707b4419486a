/*
 * Checks the first UI line and the second dialogue line in both languages, with index 0 giving
 * English and index 1 Chinese.
 */
using Xunit;

public class LanguageTests
{
	[Fact]
	public void UiLineReadsInEnglishAndChinese()
	{
		Assert.Equal("OK", Language.intxt[0, 0]);
		Assert.Equal("确认", Language.intxt[1, 0]);
	}

	[Fact]
	public void DialogueLineReadsInEnglishAndChinese()
	{
		Language_Scenario scenario = new Language_Scenario();
		Assert.Equal("Since you have rested, get ready to clear out some of the areas.", scenario.txt_scene[0, 1]);
		Assert.Equal("休息够了，我们来扫荡周边地区的敌人怎么样？", scenario.txt_scene[1, 1]);
	}
}
