// Stands in for Unity's bridge to the device's Java: only java.util.Locale.getDefault().getCountry(),
// answered from this machine's current culture. Any other class or method throws.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		private readonly string className;

		private CultureInfo locale;

		internal AndroidJavaObject(string className, CultureInfo locale)
		{
			this.className = className;
			this.locale = locale;
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			if (this.className == "java.util.Locale" && methodName == "getDefault" && args.Length == 0)
			{
				return (T)(object)new AndroidJavaObject(this.className, CultureInfo.CurrentCulture);
			}
			throw new NotSupportedException("The Java stand-in has no static method " + this.className + "." + methodName);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			if (this.locale != null && methodName == "getCountry" && args.Length == 0)
			{
				// Java's getCountry is "" for a locale that names no country.
				string country = this.locale.IsNeutralCulture || this.locale.Name == "" ? "" : new RegionInfo(this.locale.Name).TwoLetterISORegionName;
				return (T)(object)country;
			}
			throw new NotSupportedException("The Java stand-in has no method " + this.className + "." + methodName);
		}

		// Releases the object, as the Java reference is released on a device; later calls throw.
		public void Dispose()
		{
			this.locale = null;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className, null)
		{
			if (className != "java.util.Locale")
			{
				throw new NotSupportedException("The Java stand-in has no class " + className);
			}
		}
	}
}
