/*
 * Registers the four-channel counterpart of the six-channel entry, using the same text key, type
 * codes and dimmer class. Its Products getter builds a one-element list from
 * PrLst_MultiChannel_4_101 the first time it is read.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
    class MultiChannelDimmer4f_V1_0 : StarterProduct
    {
        #region Constructor
        /// <summary>
        /// Private, so instances come only from Create.
        /// </summary>
        private MultiChannelDimmer4f_V1_0()
            : base()
        {
            base.Initialize(null, 1, null, 0, 0, 0, "Text_REGDimmer", null);
            base.PeiType0 = 0xFF;
            base.PeiType1 = 0xFF;
            base.ProductClass = ProductClass.dimmer;

        }

        public static MultiChannelDimmer4f_V1_0 Create()
        {
            return new MultiChannelDimmer4f_V1_0();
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
                    products = new Product[] { PrLst_MultiChannel_4_101.Create() };

                return products;
            }
        }
        #endregion
    }
}
