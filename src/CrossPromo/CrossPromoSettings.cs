/*
 * A serializable holder for one cross-promotion setting, the URL scheme.
 */
using System;

namespace Dalmevan.Sauce.Internal.CrossPromo
{
	[Serializable]
	public class CrossPromoSettings
	{
		public string UrlScheme;
	}
}
