using System;
using UnityEngine;
using Dalmevan.Sauce.Internal;
using Dalmevan.Sauce.Internal.GDPR.Utils;

namespace Dalmevan.Sauce.Example
{
	/// <summary>
	/// Does the part that Unity plays in a game: creates the settings asset, logs it, and prints
	/// what the privacy-consent screen is given.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			DalmevanSettings settings = ScriptableObject.CreateInstance<DalmevanSettings>();
			settings.ReInit();
			settings.ToLogString();

			Console.WriteLine("Country: " + DalmevanGDPRUtils.GetLocale());
			Console.WriteLine("OS: " + DalmevanGDPRUtils.GetOsType());
			Console.WriteLine("User status: " + DalmevanGDPRUtils.GetUserStatus());
			Console.WriteLine("App version: " + DalmevanGDPRUtils.GetAppVersion());
			Console.WriteLine("Popup version: " + DalmevanGDPRUtils.GetPopupVersion());
			string[] sdks = DalmevanGDPRUtils.GetSdksNames();
			string[] networks = DalmevanGDPRUtils.GetNetworksNames();
			string[] policies = DalmevanGDPRUtils.GetAllPrivacyPolicies();
			for (int i = 0; i < sdks.Length; i++)
			{
				Console.WriteLine("SDK " + sdks[i] + ": " + policies[i]);
			}
			for (int i = 0; i < networks.Length; i++)
			{
				Console.WriteLine("Network " + networks[i] + ": " + policies[i + sdks.Length]);
			}
		}
	}
}
