/*
 * Supplies the values a consent popup needs: device country, OS tag, new-or-returning user status,
 * fixed app and popup version strings, and the names and privacy policy addresses of bundled SDKs
 * and ad networks. Two static tables hold those name and address pairs. Each getter builds a fresh
 * array from them, so callers can't change the tables. Name and address arrays line up by
 * position, as traced in GetAllPrivacyPolicies.
 */
using Dalmevan.Sauce.Internal.Analytics;
using UnityEngine;

namespace Dalmevan.Sauce.Internal.GDPR.Utils
{
    public static class DalmevanGDPRUtils 
    {
        /// <summary>
        /// Pairs a display name with its privacy policy address; the getters below copy out one
        /// field at a time.
        /// </summary>
        private class Info
        {
            public string Name;
            public string PrivacyPolicyUrl;
        }

        /// <summary>
        /// Bundled SDK entries. GetAllPrivacyPolicies puts these first, so each one keeps the same
        /// index in both the name and address arrays.
        /// </summary>
        private static Info[] _sdks = new Info[]
        {
            new Info
            {
                Name = "CaldeRo",
                PrivacyPolicyUrl = "https://sites.google.com/view/caldero-jumpball",
            },
            new Info
            {
                Name = "Crashlytics",
                PrivacyPolicyUrl = "https://try.crashlytics.com/terms/privacy-policy.pdf",
            },
        };

        /// <summary>
        /// Ad network entries. Their order sets both GetNetworksNames and the tail of
        /// GetAllPrivacyPolicies, so reordering or inserting here shifts both together.
        /// </summary>
        private static Info[] _networks = new Info[]
        {
            new Info
            {
                Name = "AdColony",
                PrivacyPolicyUrl = "https://www.adcolony.com/privacy-policy/",
            },
            new Info
            {
                Name = "AdMob",
                PrivacyPolicyUrl = "https://policies.google.com/privacy",
            },
            new Info
            {
                Name = "AOL",
                PrivacyPolicyUrl = "https://policies.oath.com/us/en/oath/privacy/index.html",
            },
            new Info
            {
                Name = "AppLovin",
                PrivacyPolicyUrl = "https://applovin.com/privacy/",
            },
            new Info
            {
                Name = "AppOnboard",
                PrivacyPolicyUrl = "https://www.apponboard.com/privacy-policy/",
            },
            new Info
            {
                Name = "Chartboost",
                PrivacyPolicyUrl = "https://chartboost.zendesk.com/hc/en-us/articles/200780269-Privacy-Policy?mobile_site=true",
            },
            new Info
            {
                Name = "Facebook",
                PrivacyPolicyUrl = "https://www.facebook.com/about/privacy",
            },
            new Info
            {
                Name = "InMobi",
                PrivacyPolicyUrl = "https://www.inmobi.com/privacy-policy/",
            },
            new Info
            {
                Name = "IQZone",
                PrivacyPolicyUrl = "https://iqzone.com/about/privacy/",
            },
            new Info
            {
                Name = "IronSource",
                PrivacyPolicyUrl = "https://developers.ironsrc.com/ironsource-mobile/air/ironsource-mobile-privacy-policy/",
            },
            new Info
            {
                Name = "Mintegral",
                PrivacyPolicyUrl = "https://www.mintegral.com/en/privacy",
            },
            new Info
            {
                Name = "Mopub",
                PrivacyPolicyUrl = "https://www.mopub.com/legal/privacy/",
            },
            new Info
            {
                Name = "Ogury",
                PrivacyPolicyUrl = "https://www.ogury.com/privacy/",
            },
            new Info
            {
                Name = "Tapjoy",
                PrivacyPolicyUrl = "https://www.tapjoy.com/legal/#privacy-policy",
            },
            new Info
            {
                Name = "UnityAds",
                PrivacyPolicyUrl = "https://unity3d.com/fr/legal/privacy-policy",
            },
            new Info
            {
                Name = "Vungle",
                PrivacyPolicyUrl = "https://vungle.com/privacy/",
            },
        };

        /// <summary>
        /// Calls java.util.Locale.getDefault() through Unity's Java bridge and returns only its
        /// country part, not its language. The using declarations release both Java references when
        /// the method returns. This needs the Android Java runtime to be present.
        /// </summary>
        public static string GetLocale()
        {
            using AndroidJavaClass localeClass = new AndroidJavaClass("java.util.Locale");
            using AndroidJavaObject localeObject = localeClass.CallStatic<AndroidJavaObject>("getDefault", new object[] { });
            string country = localeObject.Call<string>("getCountry", new object[] { });
            return country;
        }

        public static string GetOsType()
        {
            return "android";
        }

        public static string GetUserStatus()
        {
            // Maps the analytics first-launch check to "new" when it is true and to "old"
            // otherwise.
            return (DalmevanAnalytics.IsFirstTimeAppLaunched())
            ? "new" : "old";
        }

        public static string GetAppVersion()
        {
            // Returns a literal instead of querying the build's version.
            return "3.3.1";
        }

        public static string GetPopupVersion()
        {
            return "1.0";
        }

        public static string[] GetSdksNames()
        {
            // Copies names out in table order, so index k here matches address k in
            // GetAllPrivacyPolicies.
            string[] tab = new string[_sdks.Length];
            for (int index=0; index < tab.Length; index++)
                tab[index] = _sdks[index].Name;
            return tab;
        }

        public static string[] GetAllPrivacyPolicies()
        {
            // Sizes the array for both tables: 2 SDK entries plus 16 network entries gives 18
            // slots.
            string[] tab = new string[_sdks.Length + _networks.Length];
            for (int i = 0; i < _sdks.Length; i++)
                tab[i] = _sdks[i].PrivacyPolicyUrl;
            for (int i = 0; i < _networks.Length; i++)
                tab[i + _sdks.Length] = _networks[i].PrivacyPolicyUrl;
            return tab;
        }

        public static string[] GetNetworksNames()
        {
            // Builds a new array on each call, in the same order as the network table.
            string[] tab = new string[_networks.Length];
            for (int i = 0; i < tab.Length; i++)
                tab[i] = _networks[i].Name;
            return tab;
        }
    }
}
