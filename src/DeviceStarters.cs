/*
 * Declares two starter products and one disabled product. Each starter fixes its text key and
 * PeiType values in its constructor. Its Products list is built on first read and then cached in
 * the inherited products field.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
	#region PID_PRODUCT_TYPE_EMPTY
	
	class Product_Disabled : Product
	{
		Product_Disabled()
			: base()
		{
			// Differs from the starters' Initialize calls in its sixth argument, 1 instead of 0,
			// and in setting Disable afterwards.
			base.Initialize(null, 1, null, 0, 0, 1, "Text_Inactiv", null);
			base.Disable = true;

		}
		public static Product_Disabled Create()
		{
			return new Product_Disabled();
		}

	}
	
	#endregion
	#region PID_PRODUCT_TYPE_ALLOCATION
	
	class MultiChannelDimmer_V1_0 : StarterProduct
	{
		MultiChannelDimmer_V1_0()
			: base()
		{
			base.Initialize(null, 1, null, 0, 0, 0, "Text_REGDimmer", null);

			base.PeiType0 = 0xFF;
			base.PeiType1 = 0xFF;
			base.ProductClass = ProductClass.STARTER_PRODUCT;
		}

		public static MultiChannelDimmer_V1_0 Create()
		{
			return new MultiChannelDimmer_V1_0();
		}

		public override Product[] Products
		{
			get
			{
				if (products == null)
				{
					// The initializer order is the order callers see; the declared size 3 must
					// equal the entry count or the code does not compile.
					products = new Product[3] {
						Product_Disabled.Create(),
						PrLst_MultiChannel_4_101.Create(),
						PrLst_MultiChannel_6_101.Create()								
					};
				}
				return products;
			}
		}



	}
	#endregion
	#region PID_PRODUCT_TYPE_HIGH_POWER
	
	class HighPowerDimmer_V1_0 : StarterProduct
	{
		HighPowerDimmer_V1_0()
			: base()
		{
			base.Initialize(null, 0, null, 0, 0, 0, "Text_REGDimmer", null);

			base.PeiType0 = 0xFF;
			base.PeiType1 = 0xFF;
			base.ProductClass = ProductClass.STARTER_PRODUCT;
		}

		public static HighPowerDimmer_V1_0 Create()
		{
			return new HighPowerDimmer_V1_0();
		}

		public override Product[] Products
		{
			get
			{
				if (products == null)
				{
					products = new Product[1] {
						PrLst_MultiChannel_1.Create()	
					};
				}
				return products;
			}
		}



	}
	#endregion
}
