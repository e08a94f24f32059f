using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Dalmevan.Sauce.Internal.GDPR.Utils;
using Xunit;

namespace Dalmevan.Sauce.Tests
{
	public class DalmevanGDPRUtilsTests
	{
		[Theory]
		[InlineData("fr-FR", "FR")]
		[InlineData("", "")]
		public void GetLocaleGivesTheDeviceCountry(string culture, string country)
		{
			// An empty name gives the invariant culture, which names no country, so the expected
			// country is empty too.
			CultureInfo.CurrentCulture = new CultureInfo(culture);

			Assert.Equal(country, DalmevanGDPRUtils.GetLocale());
		}

		[Fact]
		public void GetUserStatusIsNewOnTheFirstLaunchOnlyAndSurvivesARestart()
		{
			string folder = Directory.CreateTempSubdirectory().FullName;
			try
			{
				Assert.Contains("User status: new\n", Launch(folder));
				Assert.Contains("User status: old\n", Launch(folder));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void EachServiceIsPairedWithItsOwnPrivacyPolicy()
		{
			string[] sdks = DalmevanGDPRUtils.GetSdksNames();
			string[] networks = DalmevanGDPRUtils.GetNetworksNames();
			string[] policies = DalmevanGDPRUtils.GetAllPrivacyPolicies();

			Assert.Equal(2, sdks.Length);
			Assert.Equal(16, networks.Length);
			Assert.Equal(18, policies.Length);
			Assert.Equal("https://sites.google.com/view/caldero-jumpball", policies[Array.IndexOf(sdks, "CaldeRo")]);
			// Network policies sit after the SDK ones, so with 2 SDKs network k is at index k + 2.
			Assert.Equal("https://www.adcolony.com/privacy-policy/", policies[sdks.Length + Array.IndexOf(networks, "AdColony")]);
			Assert.Equal("https://vungle.com/privacy/", policies[sdks.Length + Array.IndexOf(networks, "Vungle")]);
			Assert.Equal("android", DalmevanGDPRUtils.GetOsType());
			Assert.Equal("3.3.1", DalmevanGDPRUtils.GetAppVersion());
			Assert.Equal("1.0", DalmevanGDPRUtils.GetPopupVersion());
		}

		private static string Launch(string folder)
		{
			// Runs the built example under the dotnet host, and the working folder decides where
			// its prefs file is read and saved.
			ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Dalmevan.Sauce.Example.dll"));
			start.WorkingDirectory = folder;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.Equal(0, process.ExitCode);
				return output;
			}
		}
	}
}
