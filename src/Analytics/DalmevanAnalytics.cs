using UnityEngine;

namespace Dalmevan.Sauce.Internal.Analytics
{
	public static class DalmevanAnalytics
	{
		private const string AppLaunchedKey = "DalmevanSauce.AppLaunched";

		private static bool? firstTimeAppLaunched;

		/// <summary>
		/// True during the launch that finds no launch recorded, which it records; false on every later launch.
		/// </summary>
		public static bool IsFirstTimeAppLaunched()
		{
			if (firstTimeAppLaunched == null)
			{
				firstTimeAppLaunched = !PlayerPrefs.HasKey(AppLaunchedKey);
				if (firstTimeAppLaunched.Value)
				{
					PlayerPrefs.SetInt(AppLaunchedKey, 1);
					PlayerPrefs.Save();
				}
			}
			return firstTimeAppLaunched.Value;
		}
	}
}
