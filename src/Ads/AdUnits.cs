using System;

namespace Dalmevan.Sauce.Internal.Ads
{
	/// <summary>
	/// The ad units of one platform. A blank unit means that kind of ad is not wanted.
	/// </summary>
	[Serializable]
	public class AdUnits
	{
		public string BannerAdUnit;

		public string InterstitialAdUnit;

		public string RewardedVideoAdUnit;

		public AdUnits() : this("", "", "")
		{
		}

		public AdUnits(string bannerAdUnit, string interstitialAdUnit, string rewardedVideoAdUnit)
		{
			this.BannerAdUnit = bannerAdUnit;
			this.InterstitialAdUnit = interstitialAdUnit;
			this.RewardedVideoAdUnit = rewardedVideoAdUnit;
		}
	}
}
