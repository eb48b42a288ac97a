/*
 * Loads ad settings from JSON through JsonUtility, as the example does, and checks what their
 * getters give back: banner flags, interstitial network sets, account ids, maio spots and nend
 * gravity bits.
 */
using System;
using System.Linq;
using Ad.AutoShow;
using AdSettings.Maio;
using AdSettings.Nend;
using NendUnityPlugin.Common;
using UnityEngine;
using Xunit;

// Settings are loaded as the example loads them, through JsonUtility.
public class AdSettingsTests
{
	/// <summary>
	/// Android account with three extra spots, two of them tagged reward; iOS is null, and every
	/// getter is expected to read the Android side.
	/// </summary>
	private const string Maio = "{\"android\":{\"mediaid\":\"m1\",\"spotid\":\"s1\",\"otherspotid\":[{\"tag\":\"reward\",\"spotid\":\"s2\"},{\"tag\":\"stage\",\"spotid\":\"s3\"},{\"tag\":\"reward\",\"spotid\":\"s4\"}]},\"ios\":null}";

	[Fact]
	public void BannerSettingGivesItsSettings()
	{
		// scenelag 0 and autoshow 0 are the first members of SceneFlag and AutoShow, which the
		// getters give as true.
		BannerSetting banner = JsonUtility.FromJson<BannerSetting>("{\"showflag\":1,\"scenename\":\"Title\",\"scenelag\":0,\"adtag\":\"top\",\"autoshow\":0}");

		Assert.Equal(ShowFlag.非表示, banner.GetShowFlag);
		Assert.Equal("Title", banner.GetSceneName);
		Assert.True(banner.GetSceneFlag);
		Assert.Equal("top", banner.GetAdTag);
		Assert.True(banner.GetAutoShow);
	}

	[Fact]
	public void BannerSceneFlagAndAutoShowAreFalseForTheOtherValues()
	{
		BannerSetting banner = JsonUtility.FromJson<BannerSetting>("{\"showflag\":0,\"scenename\":\"Title\",\"scenelag\":1,\"adtag\":\"top\",\"autoshow\":1}");

		Assert.False(banner.GetSceneFlag);
		Assert.False(banner.GetAutoShow);
	}

	[Fact]
	public void InterstitialValueHoldsTheNetworksItCombines()
	{
		AdInterstitialType type = AdInterstitialType.Nend | AdInterstitialType.UnityAds | AdInterstitialType.Fluct;

		Assert.Equal(new[] { AdInterstitialType.Nend, AdInterstitialType.UnityAds, AdInterstitialType.Fluct },
			Enum.GetValues<AdInterstitialType>().Where(t => type.HasFlag(t)));
	}

	[Fact]
	public void AccountInfosGiveTheAndroidID()
	{
		const string json = "{\"android\":\"a-id\",\"ios\":\"i-id\"}";

		Assert.Equal("a-id", JsonUtility.FromJson<AdSettings.Extention.BaseAccountInfo>(json).GetID);
		Assert.Equal("a-id", JsonUtility.FromJson<AdSettings.Imobile.AccountInfo>(json).GetID);
	}

	[Fact]
	public void MaioGivesTheAndroidSpots()
	{
		AdMaioSettings.AccountInfo account = JsonUtility.FromJson<AdMaioSettings>("{\"アカウント\":" + Maio + "}").GetAccount;

		Assert.Equal("m1", account.GetMediaID);
		Assert.Equal("s1", account.GetSpotID);
		Assert.Equal("s3", account.GetOtherSpotID("stage"));
		// A tag that no spot has falls back to DemoPublisherSpot.
		Assert.Equal("DemoPublisherSpot", account.GetOtherSpotID("missing"));
	}

	[Fact]
	public void MaioOtherSpotIDTakesTheLastMatchingTag()
	{
		// reward matches both s2 and s4; the later entry is the one expected.
		Assert.Equal("s4", JsonUtility.FromJson<AdMaioSettings.AccountInfo>(Maio).GetOtherSpotID("reward"));
	}

	[Fact]
	public void NendGravitiesCombineIntoOneInt()
	{
		// The repeated BOTTOM counts once: 1 | 8 gives 9, where a sum would give 17.
		Gravity[] gravity = JsonUtility.FromJson<Gravity[]>("[1,8,8]");

		Assert.Equal((int)(Gravity.LEFT | Gravity.BOTTOM), gravity.GetBitGravity());
	}
}
