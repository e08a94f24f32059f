/*
 * Checks the defaults ReInit puts into a settings asset made by CreateInstance, and the text
 * ToLogString writes. The log test fixes the culture to invariant so that prices print as 2.99. It
 * swaps Console.Out for a StringWriter to capture the output and restores it in finally, even if
 * ToLogString throws.
 */
using System;
using System.Globalization;
using System.IO;
using Dalmevan.Sauce.Internal;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace Dalmevan.Sauce.Tests
{
	public class DalmevanSettingsTests
	{
		[Fact]
		public void ReInitFillsTheDefaults()
		{
			DalmevanSettings settings = ScriptableObject.CreateInstance<DalmevanSettings>();
			settings.ReInit();

			// Products are compared in order, so ReInit must list them in this sequence.
			Assert.Equal(new[] { "com.caldero.removeads", "com.caldero.morelive" }, Array.ConvertAll(settings.Products, p => p.ProductId));
			Assert.Equal(new[] { ProductType.NonConsumable, ProductType.Consumable }, Array.ConvertAll(settings.Products, p => p.Type));
			Assert.Equal(new[] { 2.99f, 0.99f }, Array.ConvertAll(settings.Products, p => p.PriceInUSD));
			// Joining the three iOS units checks that all of them are empty at once.
			Assert.Equal("", settings.IosAdUnits.BannerAdUnit + settings.IosAdUnits.InterstitialAdUnit + settings.IosAdUnits.RewardedVideoAdUnit);
			Assert.Equal("YOUR_ANDROID_AD_UNIT_ID_3", settings.AndroidAdUnits.RewardedVideoAdUnit);
			Assert.Equal("YOUR_FACEBOOK_APP_ID", settings.FacebookAppId);
		}

		[Fact]
		public void ToLogStringLogsEverySettingWithSecretsMasked()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			DalmevanSettings settings = ScriptableObject.CreateInstance<DalmevanSettings>();
			settings.ReInit();
			settings.RunningABTests = new[] { "A", "B" };
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(output);
			try
			{
				settings.ToLogString();
			}
			finally
			{
				Console.SetOut(console);
			}
			string log = output.ToString();

			Assert.Contains("FabricOrganizationApiKey: ********\n", log);
			Assert.Contains("FabricOrganizationBuildSecret: ********\n", log);
			Assert.DoesNotContain("YOUR_FABRIC_ORGANIZATION_API_KEY", log);
			// A blank secret stays blank rather than looking set.
			Assert.Contains("GameAnalyticsIosSecretKey: \n", log);
			// Each array element is followed by a comma and a space, so two entries end as "A, B,
			// ]".
			Assert.Contains("RunningABTests: [A, B, ]\n", log);
			Assert.Contains("Products: [{2.99, com.caldero.removeads, NonConsumable}, {0.99, com.caldero.morelive, Consumable}, ]\n", log);
			// Ad units print as exactly three values with no trailing separator, unlike the
			// arrays.
			Assert.Contains("AndroidAdUnits: [YOUR_ANDROID_AD_UNIT_ID_1, YOUR_ANDROID_AD_UNIT_ID_2, YOUR_ANDROID_AD_UNIT_ID_3]\n", log);
			// The three-decimal RGBA form comes from Color.ToString.
			Assert.Contains("GdprPrimaryColor: RGBA(0.254, 0.509, 0.894, 1.000)\n", log);
			Assert.Contains("DalmevanLogLevelInEditor: DEBUG\n", log);
		}
	}
}
