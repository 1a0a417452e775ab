/*
 * Stand-in for the enumerations of the configuration tool's product-data library, which is not to
 * be had here: only the members that the product database names.
 */
namespace MELMENEX.toolB.PDBEnums
{
	public enum ProductClass { STARTER_PRODUCT, dimmer }

	public enum AreaType { Area_1 }

	public enum AddressAttribute { APPLICATION = 1 }

	public enum ParameterType { PB_COMBOBOX = 1, PB_INT = 4, MELMENEX_FREE_TIMER = 7 }

	public enum ParameterTypeExtension { OtGeneric = 2 }
}
