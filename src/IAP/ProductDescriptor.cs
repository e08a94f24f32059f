using System;
using UnityEngine.Purchasing;

namespace Dalmevan.Sauce.Internal.IAP
{
	/// <summary>
	/// One product for sale in the app.
	/// </summary>
	[Serializable]
	public class ProductDescriptor
	{
		public string ProductId;

		public ProductType Type;

		public float PriceInUSD;

		public ProductDescriptor(string productId, ProductType type, float priceInUSD)
		{
			this.ProductId = productId;
			this.Type = type;
			this.PriceInUSD = priceInUSD;
		}
	}
}
