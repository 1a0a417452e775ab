/*
 * Defines the single-channel catalogue entry of the first high-power dimmer, shaped as
 * PrLst_MultiChannel_1_101; ProductList builds its one Pr_BAUB_6197_1 device on first read and
 * hands back that same array afterwards.
 */
#pragma warning disable 1591

namespace MELMENEX.toolB.ProductDatabase
{
	public class PrLst_MultiChannel_1 : MELMENEX.toolB.ProductData.Product
	{
		private PrLst_MultiChannel_1() 
		{
			this.Initialize(null, 0, null, 0, 0, 0, "Text_UniversalDimmaktor1fachREG", null);
			this.AreaType = MELMENEX.toolB.PDBEnums.AreaType.Area_1;
		}
		
		public static PrLst_MultiChannel_1 Create()
		{
			return new PrLst_MultiChannel_1();
		}
		
		public static PrLst_MultiChannel_1 Create(byte address, MELMENEX.toolB.PDBEnums.AreaType areaType, bool visible)
		{
			PrLst_MultiChannel_1 obj = new PrLst_MultiChannel_1();
			// These values are set after construction, so the areaType given here replaces the
			// Area_1 default.
			obj.Address = address;
			obj.AreaType = areaType;
			obj.Visible = visible;
			
			return obj;
		}
		
		public override MELMENEX.toolB.ProductData.Product[] ProductList {
			get {
				if (this.productList == null) {
					this.productList = new MELMENEX.toolB.ProductData.Product[1];
					this.productList[0] = Pr_BAUB_6197_1.Create(62, MELMENEX.toolB.PDBEnums.AreaType.Area_1, true);
				}
				return this.productList;
			}
		}
	}
}
#pragma warning restore 1591
