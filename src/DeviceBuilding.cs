/*
 * Resolves a product-type key to a starter product and its ProductClass. InitializeProductDB
 * stores the key in a static field and then reads ProductClass, which goes through
 * InitDeviceConfiguration and looks the key up in StarterProducts. The key is shared by all
 * instances, so it must be set before InitDeviceConfiguration or ProductClass is read; while it is
 * null the dictionary lookup throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
    public class DeviceBuilding : IInitialTypes
    {
        private static string productType;

        #region Device implemantation

        Dictionary<string, StarterProduct> starterProducts = new Dictionary<string, StarterProduct>();
        
        /// <summary>
        /// Explicit interface members can only be reached through the interface, hence the cast on
        /// this.
        /// </summary>
        private ProductClass ProductClass
        {
            get { return ((IInitialTypes)this).InitDeviceConfiguration().ProductClass; }
        }

        public Dictionary<string, StarterProduct> StarterProducts
        {
            // Every read creates new instances for all five keys and overwrites the stored
            // entries, so objects taken from an earlier read are no longer the ones in the
            // dictionary.
            get
            {
                starterProducts["REGDimmer"] = MultiChannelDimmer_V1_0.Create(); 
                starterProducts["REGDimmer"].PID_Version = "0.2.2"; 

                starterProducts["REGHighPower"] = HighPowerDimmer_V1_0.Create(); 
               
                starterProducts["REGDimmer6f"] = MultiChannelDimmer6f_V1_0.Create(); 
                starterProducts["REGDimmer6f"].PID_Version = "0.3.2"; 
                
                starterProducts["REGDimmer4f"] = MultiChannelDimmer4f_V1_0.Create(); 
                starterProducts["REGDimmer4f"].PID_Version = "0.3.2"; 

                starterProducts["REGHighPower2"] = HighPowerDimmer_V1_1.Create(); 
                starterProducts["REGHighPower2"].PID_Version = "0.3.2"; 

                return starterProducts;
            }
        }

        #region IInitialTypes Members

        StarterProduct IInitialTypes.InitDeviceConfiguration()
        {

            // Reads StarterProducts twice, so the returned object comes from the second rebuild; a
            // key that is not listed throws InvalidOperationException.
            if (StarterProducts.ContainsKey(productType))
                return StarterProducts[productType];
            else
                throw new InvalidOperationException(string.Format("{0}Unexpected product type {1}.",
                                                                  "{83321D4D-65AA-4127-984F-1A301838DDBD}", productType));
        }

        Product[] IInitialTypes.GetProducts()
        {
            return null;
        }

        Product IInitialTypes.GetGeneralFunction()
        {
            return Pr_GeneralFunktions.Create();
        }

        ProductClass IInitialTypes.InitializeProductDB(string productType)
        {
            DeviceBuilding.productType = productType;
            return this.ProductClass;
        }

        #endregion

        #endregion //Device implemantation
    }
}
