/*
 * Drives the analytics, ad and sharing plugins by creating components, sending them the messages
 * that would arrive from outside, and reading back saved flags or the newest entry in
 * AndroidJavaObject.calls. FinishLevel sets the star count and elapsed time that the share and
 * language texts read.
 */
using UnityEngine;
using Xunit;

public class PluginTests : SceneTest
{
	static string LastCall()
	{
		// Needs at least one recorded call, since an empty list would be indexed at -1.
		return AndroidJavaObject.calls[AndroidJavaObject.calls.Count - 1];
	}

	[Fact]
	public void UMengMobclick_OnlineConfigStartsAdsAndEventsReachAndroid()
	{
		UMengMobclick umeng = new GameObject("UMengMobclick").AddComponent<UMengMobclick>();
		// Creating the component alone is expected to request the online config.
		Assert.Equal("UM_updateOnLineConfig()", LastCall());
		// Config arrives as "key|value"; "1" and "true" enable, "0" disables, and the enabled
		// banner and insert ads are expected to start at once.
		umeng.gameObject.SendMessage("SetConfigParams", "adsmogoBanner|1");
		umeng.gameObject.SendMessage("SetConfigParams", "adsmogoInsert|true");
		umeng.gameObject.SendMessage("SetConfigParams", "adwoWebCPA|0");
		Assert.True(PluginSave.instance.UMBanner);
		Assert.True(PluginSave.instance.UMInsert);
		Assert.False(PluginSave.instance.UMWebCPA);
		Assert.True(AdsMogoBanner.instance.started);
		Assert.True(AdsMogoInsert.instance.started);
		Assert.True(umeng.isEnableForKey("adsmogoBanner"));

		// With a label, the value 5 is passed as the text "5"; without one, the plain event call
		// is made.
		umeng.onEvent("level", 5);
		Assert.Equal("UM_OnEventWithLabel(level, 5)", LastCall());
		umeng.onEvent("start");
		Assert.Equal("UM_OnEvent(start)", LastCall());
	}

	[Fact]
	public void UMengMobclick_IgnoresBadLinesAndAcceptsOnlyTrueSpellings()
	{
		UMengMobclick umeng = new GameObject("UMengMobclick").AddComponent<UMengMobclick>();
		// Lines with no separator or with two separators are both ignored, so the key stays off
		// and nothing is saved.
		umeng.gameObject.SendMessage("SetConfigParams", "adsmogoBanner");
		umeng.gameObject.SendMessage("SetConfigParams", "adsmogoBanner|1|1");
		Assert.False(umeng.isEnableForKey("adsmogoBanner"));
		Assert.False(PluginSave.instance.UMBanner);

		string[] keys = { "a", "b", "c", "d", "e", "f" };
		// Only exact "1", "true", "True" and "TRUE" enable; "tRue", "0" and an unknown key read as
		// off.
		string[] values = { "1", "true", "True", "TRUE", "tRue", "0" };
		for (int i = 0; i < keys.Length; i++)
			umeng.gameObject.SendMessage("SetConfigParams", keys[i] + "|" + values[i]);
		Assert.True(umeng.isEnableForKey("a") && umeng.isEnableForKey("b") && umeng.isEnableForKey("c") && umeng.isEnableForKey("d"));
		Assert.False(umeng.isEnableForKey("e") || umeng.isEnableForKey("f") || umeng.isEnableForKey("missing"));
	}

	static void FinishLevel(int stars, float seconds)
	{
		new GameObject("LevelUpLayer").AddComponent<LevelUpLayer>()._StarNum = stars;
		// A single CountDown frame whose deltaTime is the whole duration gives the level's elapsed
		// time.
		CountDown countDown = new GameObject("CountDown").AddComponent<CountDown>();
		Time.deltaTime = seconds;
		countDown.gameObject.SendMessage("Update");
	}

	[Fact]
	public void LevelUpShareClick_SharesTheLevelUpText()
	{
		GameConfig.nLevel = 4;
		FinishLevel(2, 12.6f);
		GameObject share = new GameObject("ButtonShare");
		share.AddComponent<LevelUpShareClick>();
		share.SendMessage("OnClick");
		Assert.StartsWith("UM_openShare(", LastCall());
		// nLevel 4 is shown as level 5, and 12.6 seconds as 12, so the fraction is dropped rather
		// than rounded.
		Assert.Contains("passed level 5 in 12 seconds", LastCall());
	}

	[Fact]
	public void LanguageTexts_ShareRecordRankAndBeaten()
	{
		GameConfig.nLevel = 4;
		FinishLevel(3, 30);
		LanguageEnglish english = new LanguageEnglish();
		Assert.Contains("failed in level  5", english._messageOfSocial(SocialMode.Hard));
		Assert.Contains("level 5, i got three stars in 30 seconds", english._messageOfSocial(SocialMode.LevelUp));
		Assert.Equal("[FFFFFF](The world record is [FFFFFF]30[FFFFFF] seconds in this level.)[FFFFFF]", english._messageOfMinTimeOfLevel(30));
		// Arguments are time 40, stars 3 and rank 7, and the colour markup is compared character
		// for character.
		Assert.Equal("[FFFFFF]You takes [EE5555]40[FFFFFF] seconds to get [EE5555]3[FFFFFF] stars,world ranking [EE5555]7[FFFFFF].[FFFFFF]", english._messageOfLeaderStar(40, 3, 7));
		Assert.Equal("[FFFFFF]You beat the [FFFFFF]88%[FFFFFF] of players around the world.[FFFFFF]", english._messageOfLeaderLevelUp(88));
		LanguageChinese chinese = new LanguageChinese();
		Assert.Contains("关卡5，我只花了30秒", chinese._messageOfSocial(SocialMode.LevelUp));
		Assert.Contains("世界排名第[EE5555]7[FFFFFF]位", chinese._messageOfLeaderStar(40, 3, 7));
	}

	[Fact]
	public void LanguageChinese_LevelUpBelowThreeStarsGivesSeconds()
	{
		GameConfig.nLevel = 4;
		FinishLevel(2, 12);
		// With two stars the Chinese text uses a different sentence from the three-star one,
		// giving the 12 seconds before level 5.
		Assert.Contains("我只花了12秒就过了第5关", new LanguageChinese()._messageOfSocial(SocialMode.LevelUp));
	}
}
