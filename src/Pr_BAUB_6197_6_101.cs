/*
 * Defines the six-channel dimmer product for the product database. It has no parameters; its
 * six channels, numbered 1 to 6, are built on first read from one nested channel class that takes
 * its number, and each channel supplies one application.
 */
namespace MELMENEX.toolB.ProductDatabase
{
	public class Pr_BAUB_6197_6_101 : MELMENEX.toolB.ProductData.Product
	{
		private Pr_BAUB_6197_6_101() : base()
		{
			Initialize(null, 1, null, 0, 0, 0, "Text_Multichanneldimmer6fach", null);
		}
		public static Pr_BAUB_6197_6_101 Create()
		{
			return new Pr_BAUB_6197_6_101();
		}

		public static Pr_BAUB_6197_6_101 Create(byte address, MELMENEX.toolB.PDBEnums.AreaType areaType, bool visible)
		{
			Pr_BAUB_6197_6_101 product = new Pr_BAUB_6197_6_101();
			product.Address = address;
			product.AreaType = areaType;
			product.Visible = visible;

			return product;
		}

		public override MELMENEX.toolB.ProductData.Channel[] Channels
		{
			get
			{
				if (channels == null)
					channels = new MELMENEX.toolB.ProductData.Channel[6] {
						Channel_Dimmgruppe.Create(this, 1),
						Channel_Dimmgruppe.Create(this, 2),
						Channel_Dimmgruppe.Create(this, 3),
						Channel_Dimmgruppe.Create(this, 4),
						Channel_Dimmgruppe.Create(this, 5),
						Channel_Dimmgruppe.Create(this, 6)
					};

				return channels;
			}
		}

		public class Channel_Dimmgruppe : MELMENEX.toolB.ProductData.Channel
		{
			private Channel_Dimmgruppe(MELMENEX.toolB.ProductData.Product product, int number) : base()
			{
				Product = product;
				base.Initialize(number, null, true, 1, "Text_Dimmgruppe", null);
			}
			public static Channel_Dimmgruppe Create(MELMENEX.toolB.ProductData.Product product, int number)
			{
				return new Channel_Dimmgruppe(product, number);
			}

			public override MELMENEX.toolB.ProductData.Application[] Applications
			{
				get
				{
					if (applications == null)
						applications = new MELMENEX.toolB.ProductData.Application[1] {
							App_Dimmaktor_mit_Werterhalt.Create(this)
						};

					return applications;
				}
			}
		}
	}
}
