/*
 * Registers a starter product entry that can only be built through the static Create factory. It
 * is marked as a dimmer with both type codes set to 0xFF, and its Products getter builds a
 * one-element list from PrLst_MultiChannel_6_101 on first read.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
    class MultiChannelDimmer6f_V1_0 : StarterProduct
    {
        #region Constructor
        /// <summary>
        /// Private, so instances come only from Create.
        /// </summary>
        private MultiChannelDimmer6f_V1_0()
            : base()
        {
            base.Initialize(null, 1, null, 0, 0, 0, "Text_REGDimmer", null);
            base.PeiType0 = 0xFF;
            base.PeiType1 = 0xFF;
            base.ProductClass = ProductClass.dimmer;

        }

        public static MultiChannelDimmer6f_V1_0 Create()
        {
            return new MultiChannelDimmer6f_V1_0();
        }
        #endregion

        #region Products
        public override Product[] Products
        {
            get
            {
                // Later reads return the stored array instead of calling
                // PrLst_MultiChannel_6_101.Create again.
                if (products == null)
                    products = new Product[] { PrLst_MultiChannel_6_101.Create() };

                return products;
            }
        }
        #endregion
    }
}
