/*
 * Holds the project-wide configuration that Unity stores as an asset: analytics tokens and keys,
 * ad unit ids, SDK keys, A/B test cohorts, the in-app product list, cross-promotion, app rater
 * timing and the editor log level. Values are edited in the Inspector, where the Header, Tooltip
 * and Range attributes group, describe and bound the public fields. ReInit puts a subset of fields
 * back to empty or placeholder values, and ToLogString writes the settings to the Unity console,
 * masking several secret keys. Other code reads the public fields directly; the class has no logic
 * beyond these two methods.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using Dalmevan.Sauce.Internal.Ads;
using Dalmevan.Sauce.Internal.Analytics;
using Dalmevan.Sauce.Internal.CrossPromo;
using Dalmevan.Sauce.Internal.IAP;

namespace Dalmevan.Sauce.Internal
{
	/// <summary>
	/// Adds an entry to the editor's Create menu for this asset type; fileName is the default path
	/// and name offered for the new file.
	/// </summary>
	[CreateAssetMenu(fileName = "Assets/Resources/DalmevanSettings", menuName = "DalmevanSauce/Settings file", order = 1000)]
	public class DalmevanSettings : ScriptableObject
	{
		/// <summary>
		/// Does nothing itself; defaults come from the field initializers below, and values saved
		/// in the asset replace them when Unity loads it.
		/// </summary>
		public DalmevanSettings()
		{
		}

		/// <summary>
		/// Resets the keys and tokens to empty strings, turns cross-promo off, and sets the
		/// Facebook and Fabric fields, the product list and the ad units to sample placeholder
		/// values. Fields not assigned here keep whatever they held, such as the Mixpanel
		/// percentages, RunningABTests, NoAdsBundleId, CrossPromo, the app rater values,
		/// GdprPrimaryColor and the log level.
		/// </summary>
		public void ReInit()
		{
			this.MixpanelProdToken = "";
			this.MixpanelDevToken = "";
			this.GameAnalyticsAndroidGameKey = "";
			this.GameAnalyticsAndroidSecretKey = "";
			this.GameAnalyticsIosGameKey = "";
			this.GameAnalyticsIosSecretKey = "";
			this.SafeDkAndroidApiKey = "";
			this.SafeDkAndroidAppId = "";
			this.SafeDkIosApiKey = "";
			this.SafeDkIosAppId = "";
			this.TapjoyAndroidSdkKey = "";
			this.TapjoyIosSdkKey = "";
			this.OguryAndroidAppKey = "";
			this.AppleStoreId = "";
			this.EnableCrossPromo = false;
			this.FacebookAppId = "YOUR_FACEBOOK_APP_ID";
			this.FabricOrganizationName = "CaldeRo";
			this.FabricOrganizationId = "YOUR_FABRIC_ORGANIZATION_ID";
			this.FabricOrganizationApiKey = "YOUR_FABRIC_ORGANIZATION_API_KEY";
			this.FabricOrganizationBuildSecret = "YOUR_FABRIC_ORGANIZATION_BUILD_SECRET";
			// Replaces the whole array rather than editing it, so any products set before are
			// dropped; the sample holds one non-consumable and one consumable entry, each priced
			// in USD.
			this.Products = new ProductDescriptor[]
			{
				new ProductDescriptor("com.caldero.removeads", ProductType.NonConsumable, 2.99f),
				new ProductDescriptor("com.caldero.morelive", ProductType.Consumable, 0.99f)
			};
			// iOS ad units use the parameterless constructor, while Android gets three placeholder
			// ids.
			this.IosAdUnits = new AdUnits();
			this.AndroidAdUnits = new AdUnits("YOUR_ANDROID_AD_UNIT_ID_1", "YOUR_ANDROID_AD_UNIT_ID_2", "YOUR_ANDROID_AD_UNIT_ID_3");
		}

		/// <summary>
		/// Lets a log show whether a secret is set without showing its content: null or empty comes
		/// back unchanged, so nothing follows the colon, and anything else becomes eight asterisks,
		/// e.g. "abc" gives "********".
		/// </summary>
		private static string MaskSecret(string value)
		{
			return string.IsNullOrEmpty(value) ? value : "********";
		}

		/// <summary>
		/// Makes one Debug.Log call per setting rather than one combined message, and returns an
		/// empty string, so the console output is the only result. If RunningABTests or Products is
		/// null, its foreach throws and no later lines are logged.
		/// </summary>
		public string ToLogString()
		{
			string text = "MixpanelProdToken: " + this.MixpanelProdToken + "\n";
			Debug.Log(text);
			text = "MixpanelDevToken: " + this.MixpanelDevToken + "\n";
			Debug.Log(text);
			text = "MixpanelUsersPercent: " + this.MixpanelUsersPercent + "\n";
			Debug.Log(text);
			text = "MixpanelUsersPercentPerCohort: " + this.MixpanelUsersPercentPerCohort + "\n";
			Debug.Log(text);
			text = "MixpanelUsersPercentForPeople: " + this.MixpanelUsersPercentForPeople + "\n";
			Debug.Log(text);
			text = "GameAnalyticsIosGameKey: " + this.GameAnalyticsIosGameKey + "\n";
			Debug.Log(text);
			text = "GameAnalyticsIosSecretKey: " + MaskSecret(this.GameAnalyticsIosSecretKey) + "\n";
			Debug.Log(text);
			text = "GameAnalyticsAndroidGameKey: " + this.GameAnalyticsAndroidGameKey + "\n";
			Debug.Log(text);
			text = "GameAnalyticsAndroidSecretKey: " + MaskSecret(this.GameAnalyticsAndroidSecretKey) + "\n";
			Debug.Log(text);
			text = "FacebookAppId: " + this.FacebookAppId + "\n";
			Debug.Log(text);
			text = "FabricOrganizationName: " + this.FabricOrganizationName + "\n";
			Debug.Log(text);
			text = "FabricOrganizationId: " + this.FabricOrganizationId + "\n";
			Debug.Log(text);
			text = "FabricOrganizationApiKey: " + MaskSecret(this.FabricOrganizationApiKey) + "\n";
			Debug.Log(text);
			text = "FabricOrganizationBuildSecret: " + MaskSecret(this.FabricOrganizationBuildSecret) + "\n";
			Debug.Log(text);
			text = "SafeDkIosAppId: " + this.SafeDkIosAppId + "\n";
			Debug.Log(text);
			text = "SafeDkIosApiKey: " + MaskSecret(this.SafeDkIosApiKey) + "\n";
			Debug.Log(text);
			text = "SafeDkAndroidAppId: " + this.SafeDkAndroidAppId + "\n";
			Debug.Log(text);
			text = "SafeDkAndroidApiKey: " + MaskSecret(this.SafeDkAndroidApiKey) + "\n";
			Debug.Log(text);
			text = "TapjoyIosSdkKey: " + this.TapjoyIosSdkKey + "\n";
			Debug.Log(text);
			text = "TapjoyAndroidSdkKey: " + this.TapjoyAndroidSdkKey + "\n";
			Debug.Log(text);
			text = "OguryAndroidAppKey: " + this.OguryAndroidAppKey + "\n";
			Debug.Log(text);
			// Entries are joined with a trailing separator: {"A","B"} logs "RunningABTests: [A, B,
			// ]", and an empty array logs "RunningABTests: []".
			text = "RunningABTests: [";
			foreach (string text2 in this.RunningABTests)
			{
				text = text + text2 + ", ";
			}
			text += "]\n";
			Debug.Log(text);
			text = "NoAdsBundleId: " + this.NoAdsBundleId + "\n";
			Debug.Log(text);
			text = "EnableCrossPromo: " + this.EnableCrossPromo.ToString() + "\n";
			Debug.Log(text);
			text = "AppleStoreId: " + this.AppleStoreId + "\n";
			Debug.Log(text);
			text = "AppRaterDelayAfterLaunchInSeconds: " + this.AppRaterDelayAfterLaunchInSeconds + "\n";
			Debug.Log(text);
			text = "AppRaterPostponeCooldownInSeconds: " + this.AppRaterPostponeCooldownInSeconds + "\n";
			Debug.Log(text);
			text = "AppRaterMinimumNumberOfGamesPlayed: " + this.AppRaterMinimumNumberOfGamesPlayed + "\n";
			Debug.Log(text);
			text = "GdprPrimaryColor: " + this.GdprPrimaryColor + "\n";
			Debug.Log(text);
			text = "IgnoreTheGoogleKeyError: " + this.IgnoreTheGoogleKeyError.ToString() + "\n";
			Debug.Log(text);
			text = "IosAdUnits: [" + this.IosAdUnits.BannerAdUnit + ", " + this.IosAdUnits.InterstitialAdUnit + ", " + this.IosAdUnits.RewardedVideoAdUnit + "]\n";
			Debug.Log(text);
			text = "AndroidAdUnits: [" + this.AndroidAdUnits.BannerAdUnit + ", " + this.AndroidAdUnits.InterstitialAdUnit + ", " + this.AndroidAdUnits.RewardedVideoAdUnit + "]\n";
			Debug.Log(text);
			// Only the index field of the forced cohort is logged.
			text = "DebugForcedCohort: " + this.DebugForcedCohort.index + "\n";
			Debug.Log(text);
			text = "Products: [";
			foreach (ProductDescriptor productDescriptor in this.Products)
			{
				// Each product prints as {price, id, type} and carries the same trailing ", " as
				// the A/B test list, e.g. "{0.99, id, Consumable}, ".
				text = text + "{" + productDescriptor.PriceInUSD + ", " + productDescriptor.ProductId + ", " + productDescriptor.Type.ToString() + "}, ";
			}
			text += "]\n";
			Debug.Log(text);
			// Only the URL scheme of the cross-promo settings is logged; EnableCrossPromo is
			// logged separately above.
			text = "CrossPromo: " + this.CrossPromo.UrlScheme + "\n";
			Debug.Log(text);
			text = "DalmevanLogLevelInEditor: " + this.DalmevanLogLevelInEditor.ToString() + "\n";
			Debug.Log(text);
			return "";
		}

		[Header("Dalmevan Sauce version 3.3.1")]
		[Header("Mixpanel")]
		[Tooltip("The token of the Mixpanel project. Leaving it empty will disable Mixpanel.")]
		public string MixpanelProdToken;

		[Tooltip("Used when the DEBUG compile flag is set or when in the editor. Useful if you want to use different tokens for test builds. You can set its value to the same as the prod token, or leave it empty and DalmevanSauce will fill it automatically.")]
		public string MixpanelDevToken;

		/// <summary>
		/// Range bounds only the Inspector slider; values assigned from code are not clamped. The
		/// default of 0.05 means 5% of production users.
		/// </summary>
		[Range(0f, 1f)]
		[Tooltip("The percent of users that will send events to Mixpanel when in production. In development, this value is ignored and all users send events to Mixpanel.")]
		public float MixpanelUsersPercent = 0.05f;

		/// <summary>
		/// The slider here is narrower, from 1% to 25%, so a cohort cannot be set to zero from the
		/// Inspector.
		/// </summary>
		[Range(0.01f, 0.25f)]
		[Tooltip("The percent of additional users in each A/B test that will send events to Mixpanel in production. In development, each cohort group will have an equal chance to be picked up.")]
		public float MixpanelUsersPercentPerCohort = 0.05f;

		[Range(0f, 1f)]
		[Tooltip("The percent of users that will have their people tracked in Mixpanel.")]
		public float MixpanelUsersPercentForPeople = 0.01f;

		[Header("GameAnalytics")]
		[Tooltip("Your GameAnalytics Ios Game Key - copy/paste from the GA website")]
		public string GameAnalyticsIosGameKey;

		[Tooltip("Your GameAnalytics Ios Secret Key - copy/paste from the GA website")]
		public string GameAnalyticsIosSecretKey;

		[Tooltip("Your GameAnalytics Android Game Key - copy/paste from the GA website")]
		public string GameAnalyticsAndroidGameKey;

		[Tooltip("Your GameAnalytics Android Secret Key - copy/paste from the GA website")]
		public string GameAnalyticsAndroidSecretKey;

		[Header("Facebook")]
		[Tooltip("The Facebook App Id of your game - copy/paste from Facebook website")]
		public string FacebookAppId;

		[Header("Fabric")]
		[Tooltip("Fabric organization name")]
		public string FabricOrganizationName;

		[Tooltip("Fabric organization id")]
		public string FabricOrganizationId;

		[Tooltip("Fabric organization api key")]
		public string FabricOrganizationApiKey;

		[Tooltip("Fabric organization build secret")]
		public string FabricOrganizationBuildSecret;

		[Header("SafeDK (Optional)")]
		[Tooltip("SafeDK iOS App Id")]
		public string SafeDkIosAppId;

		[Tooltip("SafeDK iOS API Key")]
		public string SafeDkIosApiKey;

		[Tooltip("SafeDK Android App Id")]
		public string SafeDkAndroidAppId;

		[Tooltip("SafeDK Android API Key")]
		public string SafeDkAndroidApiKey;

		[Header("Ad Units")]
		[Tooltip("Leave the field blank if you don't want a certain kind of ads in your game")]
		public AdUnits IosAdUnits;

		[Tooltip("Leave the field blank if you don't want a certain kind of ads in your game")]
		public AdUnits AndroidAdUnits;

		[Header("Tapjoy")]
		[Tooltip("Leave blank if you did not receive any Tapjoy key")]
		public string TapjoyIosSdkKey;

		[Tooltip("Leave blank if you did not receive any Tapjoy key")]
		public string TapjoyAndroidSdkKey;

		[Header("Ogury")]
		[Tooltip("Leave blank if you did not receive any Ogury App key")]
		public string OguryAndroidAppKey;

		/// <summary>
		/// Each string is one cohort; ToLogString loops over this array, so it has to be non-null
		/// there.
		/// </summary>
		[Header("A/B Tests")]
		[Tooltip("The list of currently active A/B tests. Each entry represents a cohort")]
		public string[] RunningABTests;

		[Tooltip("This value will be used as a cohort in debug / editor mode.")]
		public DebugForcedCohort DebugForcedCohort;

		[Header("In-app Purchases")]
		[Tooltip("Your No-Ads in-app purchase bundle id. You need to use the NoAdsButton component if you fill that field.")]
		public string NoAdsBundleId;

		/// <summary>
		/// ReInit replaces this with a two-item sample list.
		/// </summary>
		[Tooltip("The list of all products available for sale in the app")]
		public ProductDescriptor[] Products;

		[Header("Cross Promotion")]
		public CrossPromoSettings CrossPromo;

		/// <summary>
		/// Kept apart from the CrossPromo settings object; ReInit sets it to false but leaves
		/// CrossPromo as it is.
		/// </summary>
		public bool EnableCrossPromo;

		[Header("App Rater")]
		[Tooltip("Apple Store Id of the game")]
		public string AppleStoreId;

		[Tooltip("Minimum delay when the App Rater can be displayed after the launch of the game (in seconds)")]
		public int AppRaterDelayAfterLaunchInSeconds = 60;

		[Tooltip("Minimum delay between two App Rater displays (in seconds)")]
		public int AppRaterPostponeCooldownInSeconds = 86400;

		[Tooltip("Minimum number of games at which the App Rater will starts to be shown.If 0, the App Rater will never be shown after a game played")]
		public int AppRaterMinimumNumberOfGamesPlayed = 5;

		[Header("Misc")]
		[Tooltip("The primary color that will show on the GDPR popup")]
		public Color GdprPrimaryColor = new Color(0.254f, 0.509f, 0.894f);

		[Tooltip("If checked, the Android build won't be stopped because the Google Public Key is missing.")]
		public bool IgnoreTheGoogleKeyError;

		[Tooltip("Type of DalmevanSauce logs that will be displayed (only changes in editor. On devices the logs will always be displayed")]
		public DalmevanLogLevel DalmevanLogLevelInEditor = DalmevanLogLevel.DEBUG;
	}
}
