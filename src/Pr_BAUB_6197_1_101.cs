/*
 * Defines a single-channel dimmer product for the product database. The product lazily builds its
 * seven parameters and one channel, and every nested parameter, variable and channel type is made
 * only through a static Create factory. Each parameter keeps a reference to the product. Its
 * Exists getter reads sibling parameters through Product.Parameters by ParameterIndex, so whether
 * one parameter shows depends on another's current value. Visibility chains from operating mode to
 * the toggle, timeout and switch-on settings, and from grouping to dimming mode. The channel
 * supplies one application and a device configuration built from a hex template that the base
 * class patches.
 */
using System;

namespace MELMENEX.toolB.ProductDatabase
{
	public class Pr_BAUB_6197_1_101 : MELMENEX.toolB.ProductData.Product
	{
		/// <summary>
		/// The private constructor forces creation through Create, and Initialize passes the
		/// product's text key along with fixed base settings.
		/// </summary>
		private Pr_BAUB_6197_1_101() : base()
		{
			Initialize(null, 1, null, 0, 0, 0, "Text_UniversalDimmaktor1fachREG", null);
		}
		public static Pr_BAUB_6197_1_101 Create()
		{
			return new Pr_BAUB_6197_1_101();
		}

		/// <summary>
		/// Builds a product and then sets Address, AreaType and Visible on it. The parameterless
		/// Create leaves these as the base constructor set them.
		/// </summary>
		public static Pr_BAUB_6197_1_101 Create(byte address, MELMENEX.toolB.PDBEnums.AreaType areaType, bool visible)
		{
			Pr_BAUB_6197_1_101 product = new Pr_BAUB_6197_1_101();
			product.Address = address;
			product.AreaType = areaType;
			product.Visible = visible;

			return product;
		}

		public override MELMENEX.toolB.ProductData.Parameter[] Parameters
		{
			get
			{
				// The array is built on first read and cached in the inherited field, so later
				// reads and every Exists check see the same parameter objects and their current
				// values. Its order must match ParameterIndex, because the Exists getters index
				// this array by that enum; moving an entry would make them read the wrong
				// parameter.
				if (parameters == null)
					parameters = new MELMENEX.toolB.ProductData.Parameter[7] {
						Par_PowerMode.Create(this),
						Par_TogglePowerMode.Create(this),
						Par_VorortTimeout.Create(this),
						Par_SwitchOnMode.Create(this),
						Par_Einschalthelligkeit.Create(this),
						Par_GruppenMode.Create(this),
						Par_BtrWahl1.Create(this)
					};

				return parameters;
			}
		}
		public override MELMENEX.toolB.ProductData.Channel[] Channels
		{
			get
			{
				// Uses the same lazy caching as Parameters, and position 0 must stay Channel_1 to
				// match ChannelIndex.
				if (channels == null)
					channels = new MELMENEX.toolB.ProductData.Channel[1] {
						Channel_1.Create(this)
					};

				return channels;
			}
		}

		public class Par_PowerMode : MELMENEX.toolB.ProductData.Parameter
		{
			private Par_PowerMode(MELMENEX.toolB.ProductData.Product product) : base()
			{
				// The product reference must be set before Exists is read, since the dependent
				// getters reach their siblings through Product.Parameters.
				Product = product;
				base.Initialize(2, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 1, 3, 0, 2, MELMENEX.toolB.PDBEnums.ParameterType.PB_COMBOBOX, Var_PowerMode.Create(), 0, true, 0, "Text_Betriebsart", null);
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_PowerMode Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_PowerMode(product);
			}

			public class Var_PowerMode : MELMENEX.toolB.ProductData.VariableEnum
			{
				private Var_PowerMode() : base()
				{
					MELMENEX.toolB.ProductData.Options options = new MELMENEX.toolB.ProductData.Options();
					// These values are what the dependent Exists getters compare against. Value 0
					// shows the switch-on settings, 2 shows those and the toggle parameter, and 1
					// hides both.
					options["Text_nurVorortbedienung"] = 0;
					options["Text_nurKNX_Betrieb"] = 1;
					options["Text_WechselzwischenVorort_undKNX_Betrieb"] = 2;

					base.Initialize(options);
				}
				public static Var_PowerMode Create()
				{
					return new Var_PowerMode();
				}
			}
		}
		public class Par_TogglePowerMode : MELMENEX.toolB.ProductData.Parameter
		{
			private Par_TogglePowerMode(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				base.Initialize(2, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 1, 16, 4, 0, MELMENEX.toolB.PDBEnums.ParameterType.PB_COMBOBOX, Var_TogglePowerMode.Create(), 0, true, 0, "Text_TimeoutfuerdieVorortbedienung", null);
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_TogglePowerMode Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_TogglePowerMode(product);
			}
			public override bool Exists
			{
				get
				{
					// Shown only while the operating mode exists and equals 2, so mode 0 or 1
					// hides it.
					if (Product.Parameters[(int)ParameterIndex.Par_PowerMode].Exists &&
						System.Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_PowerMode].ParameterValue) == 2)
						return true;
					return false;
				}
			}

			public class Var_TogglePowerMode : MELMENEX.toolB.ProductData.VariableEnum
			{
				private Var_TogglePowerMode() : base()
				{
					MELMENEX.toolB.ProductData.Options options = new MELMENEX.toolB.ProductData.Options();
					options["Text_deaktiviert"] = 0;
					options["Text_aktiviert"] = 1;

					base.Initialize(options);
				}
				public static Var_TogglePowerMode Create()
				{
					return new Var_TogglePowerMode();
				}
			}
		}
		public class Par_VorortTimeout : MELMENEX.toolB.ProductData.FreeTimer
		{
			private Par_VorortTimeout(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				base.Initialize(3, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 2, 255, 8, 60000, MELMENEX.toolB.PDBEnums.ParameterType.MELMENEX_FREE_TIMER, Var_VorortTimeout.Create(), 0, true, 0, "Text_ZeitfuerdasTimeoutnacheinerVorortbedienungmin", null);
				// Factor and Range come from the Global_Var_Factor and Global_Var_Range creators
				// rather than being set for this parameter alone.
				base.Factor = Global_Var_Factor.Create();
				base.Range = Global_Var_Range.Create();
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_VorortTimeout Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_VorortTimeout(product);
			}

			public class Var_VorortTimeout : MELMENEX.toolB.ProductData.VariableFreeTimer
			{
				private Var_VorortTimeout() : base()
				{
					base.Initialize(30000, 3600000, 1000, "m");
				}
				public static Var_VorortTimeout Create()
				{
					return new Var_VorortTimeout();
				}
			}

			public override bool Exists
			{
				get
				{
					// Depends on Par_TogglePowerMode, whose own Exists requires operating mode 2,
					// so this timeout shows only when the mode is 2 and the toggle is 1. For
					// example, mode 0 hides the toggle and therefore this too, whatever value the
					// toggle still holds.
					if (Product.Parameters[(int)ParameterIndex.Par_TogglePowerMode].Exists &&
						System.Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_TogglePowerMode].ParameterValue) == 1)
						return true;
					return false;
				}
			}
		}
		public class Par_SwitchOnMode : MELMENEX.toolB.ProductData.Parameter
		{
			private Par_SwitchOnMode(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				base.Initialize(2, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 1, 12, 2, 0, MELMENEX.toolB.PDBEnums.ParameterType.PB_COMBOBOX, Var_SwitchOnMode.Create(), 0, true, 0, "Text_EinschalthelligkeitfuerVorortbedienung", null);
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_SwitchOnMode Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_SwitchOnMode(product);
			}

			public class Var_SwitchOnMode : MELMENEX.toolB.ProductData.VariableEnum
			{
				private Var_SwitchOnMode() : base()
				{
					MELMENEX.toolB.ProductData.Options options = new MELMENEX.toolB.ProductData.Options();
					options["Text_letzterWert"] = 0;
					options["Text_parametrierbarerWert"] = 1;

					base.Initialize(options);
				}
				public static Var_SwitchOnMode Create()
				{
					return new Var_SwitchOnMode();
				}
			}

			public override bool Exists
			{
				get
				{
					// Because && binds tighter than ||, this reads as (exists and value 0) or
					// (exists and value 2). It is shown for modes 0 and 2 and hidden for mode 1.
					if (Product.Parameters[(int)ParameterIndex.Par_PowerMode].Exists &&
						System.Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_PowerMode].ParameterValue) == 0 ||
						Product.Parameters[(int)ParameterIndex.Par_PowerMode].Exists &&
						System.Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_PowerMode].ParameterValue) == 2)
						return true;
					return false;
				}
			}
		}
		public class Par_Einschalthelligkeit : MELMENEX.toolB.ProductData.Parameter
		{
			private Par_Einschalthelligkeit(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				base.Initialize(5, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 1, 255, 0, 1, MELMENEX.toolB.PDBEnums.ParameterType.PB_INT, Var_Einschalthelligkeit.Create(), 0, true, 0, "Text_WertProzentfuerVorortbedienung", null);
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_Einschalthelligkeit Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_Einschalthelligkeit(product);
			}

			public class Var_Einschalthelligkeit : MELMENEX.toolB.ProductData.VariableUnSigned
			{
				private Var_Einschalthelligkeit() : base()
				{
					// Accepts 1 through 100. With the factor 2.55 below, 100 × 2.55 gives 255, 50
					// gives 127.5 and 1 gives 2.55.
					base.Initialize(1, 100);
					base.Factor = 2.55f;
				}
				public static Var_Einschalthelligkeit Create()
				{
					return new Var_Einschalthelligkeit();
				}
			}

			public override bool Exists
			{
				get
				{
					// Shown only when the switch-on mode is 1. Par_SwitchOnMode is itself hidden
					// for operating mode 1, and && short-circuits on that, so mode 1 hides this as
					// well even if the stored switch-on mode is 1.
					if (Product.Parameters[(int)ParameterIndex.Par_SwitchOnMode].Exists &&
						System.Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_SwitchOnMode].ParameterValue) == 1)
						return true;
					return false;
				}
			}
		}
		public class Par_GruppenMode : MELMENEX.toolB.ProductData.Parameter
		{
			private Par_GruppenMode(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				base.Initialize(2, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 1, 64, 6, 1, MELMENEX.toolB.PDBEnums.ParameterType.PB_COMBOBOX, Var_GruppenMode.Create(), 0, false, 0, "Text_Gruppenbildung", null);
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_GruppenMode Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_GruppenMode(product);
			}

			public class Var_GruppenMode : MELMENEX.toolB.ProductData.VariableEnum
			{
				private Var_GruppenMode() : base()
				{
					MELMENEX.toolB.ProductData.Options options = new MELMENEX.toolB.ProductData.Options();
					// Value 1 is what makes Par_BtrWahl1 visible, while 0 leaves it hidden.
					options["Text_automatisch"] = 0;
					options["Text_parametrierteVorgaben"] = 1;

					base.Initialize(options);
				}
				public static Var_GruppenMode Create()
				{
					return new Var_GruppenMode();
				}
			}
		}
		public class Par_BtrWahl1 : MELMENEX.toolB.ProductData.Parameter
		{
			private Par_BtrWahl1(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				// Shares the "Text_Betriebsart" text key with Par_PowerMode, so the two can only
				// be told apart by ParameterIndex, not by their text.
				base.Initialize(7, MELMENEX.toolB.PDBEnums.AddressAttribute.APPLICATION, 1, 192, 6, 0, MELMENEX.toolB.PDBEnums.ParameterType.PB_COMBOBOX, Var_BtrWahl1.Create(), 0, true, 0, "Text_Betriebsart", null);
				base.ParameterTypeExtension = MELMENEX.toolB.PDBEnums.ParameterTypeExtension.OtGeneric;
			}
			public static Par_BtrWahl1 Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Par_BtrWahl1(product);
			}

			public class Var_BtrWahl1 : MELMENEX.toolB.ProductData.VariableEnum
			{
				private Var_BtrWahl1() : base()
				{
					MELMENEX.toolB.ProductData.Options options = new MELMENEX.toolB.ProductData.Options();
					// The values are 0, 1 and 3 with no 2, so code reading this parameter's value
					// must not assume consecutive numbers or treat it as an index into the
					// options.
					options["Text_automatisch"] = 0;
					options["Text_Phasenabschnitt"] = 1;
					options["Text_Phasenanschnitt"] = 3;

					base.Initialize(options);
				}
				public static Var_BtrWahl1 Create()
				{
					return new Var_BtrWahl1();
				}
			}

			public override bool Exists
			{
				get
				{
					// Shown only when the grouping parameter exists and equals 1. Grouping has no
					// Exists override here, so this depends on its value alone.
					if (Product.Parameters[(int)ParameterIndex.Par_GruppenMode].Exists &&
						System.Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_GruppenMode].ParameterValue) == 1)
						return true;
					return false;
				}
			}
		}
		public class Channel_1 : MELMENEX.toolB.ProductData.Channel
		{
			/// <summary>
			/// The channel stores the product reference, and its applications are given this
			/// channel rather than the product.
			/// </summary>
			private Channel_1(MELMENEX.toolB.ProductData.Product product) : base()
			{
				Product = product;
				base.Initialize(1, null, true, 1, "Text_Dimmgruppe", null);
			}
			public static Channel_1 Create(MELMENEX.toolB.ProductData.Product product)
			{
				return new Channel_1(product);
			}

			public override MELMENEX.toolB.ProductData.Application[] Applications
			{
				get
				{
					// Cached after the first read like the product's arrays, so repeated reads
					// return the same single application object.
					if (applications == null)
						applications = new MELMENEX.toolB.ProductData.Application[1] {
							App_Dimmaktor_mit_Werterhalt.Create(this)
						};

					return applications;
				}
			}

			public override byte[] DeviceConfiguration
			{
				get
				{
					// The 26 hex digits give a 13-byte template. It is converted on each read and
					// then passed by ref to ApplyDeviceConfigurationParameters, which may alter or
					// replace it before it is returned.
					byte[] newArray = ByteConverter.BinHexFromText("0019020000FF04010000000000");
					base.ApplyDeviceConfigurationParameters(ref newArray);
					return newArray;
				}
			}
		}
		/// <summary>
		/// Each value is both the parameter's position in the Parameters array and the index the
		/// Exists getters use. Adding or reordering a parameter requires changing both places
		/// together, or the visibility rules will read the wrong sibling.
		/// </summary>
		public enum ParameterIndex
		{
			Par_PowerMode = 0,
			Par_TogglePowerMode = 1,
			Par_VorortTimeout = 2,
			Par_SwitchOnMode = 3,
			Par_Einschalthelligkeit = 4,
			Par_GruppenMode = 5,
			Par_BtrWahl1 = 6
		}
		public enum ChannelIndex
		{
			/// <summary>
			/// Must equal Channel_1's position in the Channels array.
			/// </summary>
			Channel_1 = 0
		}
	}
}
