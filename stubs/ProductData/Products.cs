/*
 * Stand-in for the product classes of the configuration tool's product-data library, which is not
 * to be had here: the interface through which the tool loads a product database, and the product
 * bases it derives from, with only the members that it calls and the host reads.
 */
using System;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductData
{
	public interface IInitialTypes
	{
		ProductClass InitializeProductDB(string productType);
		StarterProduct InitDeviceConfiguration();
		Product[] GetProducts();
		Product GetGeneralFunction();
	}

	public class Product
	{
		protected Parameter[] parameters;
		protected Channel[] channels;
		protected Product[] productList;

		public string TextKey { get; private set; }
		public byte Address { get; set; }
		public AreaType AreaType { get; set; }
		public bool Visible { get; set; }
		public bool Disable { get; set; }
		public int MaxCountOfChannels { get; set; }

		/// <summary>
		/// Keeps the text key; the stand-in has no use for the other arguments.
		/// </summary>
		protected void Initialize(object arg1, int arg2, object arg3, int arg4, int arg5, int arg6, string textKey, object arg8)
		{
			TextKey = textKey;
		}

		public virtual Parameter[] Parameters
		{
			get { return parameters ?? Array.Empty<Parameter>(); }
		}

		public virtual Channel[] Channels
		{
			get { return channels ?? Array.Empty<Channel>(); }
		}

		public virtual Product[] ProductList
		{
			get { return productList ?? Array.Empty<Product>(); }
		}

		public virtual Channel GetNewChannel()
		{
			return null;
		}
	}

	public class StarterProduct : Product
	{
		protected Product[] products;

		public byte PeiType0 { get; set; }
		public byte PeiType1 { get; set; }
		public ProductClass ProductClass { get; set; }
		public string PID_Version { get; set; }

		public virtual Product[] Products
		{
			get { return products ?? Array.Empty<Product>(); }
		}
	}
}
