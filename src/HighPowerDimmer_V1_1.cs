/*
 * Registers the starter product of the single-channel high-power dimmer, with the same text key,
 * type codes and dimmer class as the multi-channel entries. Its Products getter builds a
 * one-element list from PrLst_MultiChannel_1_101 the first time it is read.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
    class HighPowerDimmer_V1_1 : StarterProduct
    {
        #region Constructor
        /// <summary>
        /// Private, so instances come only from Create.
        /// </summary>
        private HighPowerDimmer_V1_1()
            : base()
        {
            base.Initialize(null, 1, null, 0, 0, 0, "Text_REGDimmer", null);
            base.PeiType0 = 0xFF;
            base.PeiType1 = 0xFF;
            base.ProductClass = ProductClass.dimmer;

        }

        public static HighPowerDimmer_V1_1 Create()
        {
            return new HighPowerDimmer_V1_1();
        }
        #endregion

        #region Products
        public override Product[] Products
        {
            get
            {
                // The array is stored in the inherited products field, so every later read returns
                // that same instance.
                if (products == null)
                    products = new Product[] { PrLst_MultiChannel_1_101.Create() };

                return products;
            }
        }
        #endregion
    }
}
