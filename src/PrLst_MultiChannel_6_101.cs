/*
 * Defines the six-channel catalogue entry, built only through its Create factories; the private
 * constructor sets its text key and Area_1 default, and ProductList creates one Pr_BAUB_6197_6_101
 * device on first access and caches it for later reads.
 */
#pragma warning disable 1591

namespace MELMENEX.toolB.ProductDatabase
{
	public class PrLst_MultiChannel_6_101 : MELMENEX.toolB.ProductData.Product
	{
		private PrLst_MultiChannel_6_101() 
		{
			// This differs from the single-channel constructor only in the second argument and the
			// text key.
			this.Initialize(null, 1, null, 0, 0, 0, "Text_Multichanneldimmer6fach", null);
			this.AreaType = MELMENEX.toolB.PDBEnums.AreaType.Area_1;
		}
		
		public static PrLst_MultiChannel_6_101 Create()
		{
			return new PrLst_MultiChannel_6_101();
		}
		
		public static PrLst_MultiChannel_6_101 Create(byte address, MELMENEX.toolB.PDBEnums.AreaType areaType, bool visible)
		{
			PrLst_MultiChannel_6_101 obj = new PrLst_MultiChannel_6_101();
			obj.Address = address;
			obj.AreaType = areaType;
			obj.Visible = visible;
			
			return obj;
		}
		
		public override MELMENEX.toolB.ProductData.Product[] ProductList {
			get {
				if (this.productList == null) {
					this.productList = new MELMENEX.toolB.ProductData.Product[1];
					this.productList[0] = Pr_BAUB_6197_6_101.Create(62, MELMENEX.toolB.PDBEnums.AreaType.Area_1, true);
				}
				return this.productList;
			}
		}
	}
}
#pragma warning restore 1591
