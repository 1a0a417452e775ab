/*
 * Describes a one-channel dimmer product with seven parameters and one channel whose default
 * configuration bytes are built on each read. Parameters and Channels are created on first read
 * and cached in inherited fields, and every parameter and the channel keep a reference to the
 * product. Most parameters decide Exists by reading other parameters in Parameters by their
 * ParameterIndex, so the array order and that enum must stay in step. Par_PowerMode controls
 * Par_TogglePowerMode and Par_SwitchOnMode, which in turn control Par_VorortTimeout and
 * Par_Einschalthelligkeit, and Par_GruppenMode controls Par_BtrWahl1.
 */
using System;
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
	#region PID_PRODUCT_TYPE_MULTI_CHANNEL
	
	public class Pr_BAUB_6197_1 : Product
	{
		Pr_BAUB_6197_1()
			: base()
		{
			base.Initialize(null, 1, null, 0, 0, 0, "Text_UniversalDimmaktor1fachREG", null);
		}

		static public Pr_BAUB_6197_1 Create()
		{
			return new Pr_BAUB_6197_1();
		}
		
		static public Pr_BAUB_6197_1 Create(byte address, AreaType areaType, bool visible)
		{
			Pr_BAUB_6197_1 product = new Pr_BAUB_6197_1();
			product.Address = address;
			product.AreaType = areaType;
			product.Visible = visible;
			return product;
		}
		/// <summary>
		/// Member order must equal the array order in Parameters, which the Exists overrides index
		/// by these names.
		/// </summary>
		public enum ParameterIndex
		{
			Par_PowerMode, 
			Par_TogglePowerMode, 
			Par_VorortTimeout, 
			Par_SwitchOnMode, 
			Par_Einschalthelligkeit, 
			Par_GruppenMode, 
			Par_BtrWahl1, 
		}
		public enum ChannelIndex
		{
			Channel_1, 
		}
	
		public override Parameter[] Parameters
		{
			get
			{
				if(parameters == null)
				{
					// Reordering or inserting entries shifts the positions that the Exists
					// overrides read, so they would then test a different parameter.
					parameters = new Parameter[7]{
						Par_PowerMode.Create(this),
						Par_TogglePowerMode.Create(this),
						Par_VorortTimeout.Create(this),
						Par_SwitchOnMode.Create(this),
						Par_Einschalthelligkeit.Create(this),
						Par_GruppenMode.Create(this),
						Par_BtrWahl1.Create(this)
					};
				}

				return parameters;
			}
		}
	
		public override Channel[] Channels
		{
			get
			{
				if(channels == null)
				{
					channels = new Channel[1]{
						Channel_1.Create(this)
					};
				}

				return channels;
			}
		}
	
		public class Par_PowerMode : Parameter
		{
			Par_PowerMode(Product product)
			{
				base.Product = product;
				// Among the parameters whose first argument is 2, the fourth and fifth arguments
				// pair as 3/0, 16/4, 12/2 and 64/6: each pattern's lowest set bit equals the fifth
				// argument, and no two of the four patterns share a bit.
				base.Initialize(2, AddressAttribute.APPLICATION, 1, 3, 0, 2, ParameterType.PB_COMBOBOX, Var_PowerMode.Create(), 0, true, 0, "Text_Betriebsart",null);
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_PowerMode Create(Product product)
			{
				return new Par_PowerMode(product);
			}
	
			public class Var_PowerMode : VariableEnum
			{
				Var_PowerMode()
				{
					Options options = new Options();
					options["Text_nurVorortbedienung"] = 0; 
					options["Text_nurKNX_Betrieb"] = 1; 
					options["Text_WechselzwischenVorort_undKNX_Betrieb"] = 2; 
					
					Initialize(options);
				}
				static public Var_PowerMode Create()
				{
					return new Var_PowerMode();
				}
			}

		}
		public class Par_TogglePowerMode : Parameter
		{
			Par_TogglePowerMode(Product product)
			{
				base.Product = product;
				base.Initialize(2, AddressAttribute.APPLICATION, 1, 16, 4, 0, ParameterType.PB_COMBOBOX, Var_TogglePowerMode.Create(), 0, true, 0, "Text_TimeoutfuerdieVorortbedienung",null);
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_TogglePowerMode Create(Product product)
			{
				return new Par_TogglePowerMode(product);
			}
			
			public override bool Exists
			{
				get
				{

					// True only when Par_PowerMode exists and its value is 2; because of the &&,
					// the value is not converted when the parameter does not exist.
					if ( Product.Parameters[(int)ParameterIndex.Par_PowerMode].Exists && Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_PowerMode].ParameterValue) == 2 ) return true;
					return false;
				}
			}
			
			public class Var_TogglePowerMode : VariableEnum
			{
				Var_TogglePowerMode()
				{
					Options options = new Options();
					options["Text_deaktiviert"] = 0; 
					options["Text_aktiviert"] = 1; 
					
					Initialize(options);
				}
				static public Var_TogglePowerMode Create()
				{
					return new Var_TogglePowerMode();
				}
			}

		}
		public class Par_VorortTimeout : FreeTimer
		{
			Par_VorortTimeout(Product product)
			{
				base.Product = product;
				base.Initialize(3, AddressAttribute.APPLICATION, 2, 255, 8, 60000, ParameterType.MELMENEX_FREE_TIMER, Var_VorortTimeout.Create(), 0, true, 0, "Text_ZeitfuerdasTimeoutnacheinerVorortbedienungmin",null);
				// Factor and Range are assigned after Initialize, and each construction creates
				// new instances of both.
				base.Factor = Global_Var_Factor.Create();
				base.Range = Global_Var_Range.Create();
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_VorortTimeout Create(Product product)
			{
				return new Par_VorortTimeout(product);
			}
	
			public override bool Exists
			{
				get
				{

					// Depends on Par_TogglePowerMode, which itself needs Par_PowerMode at 2, so
					// this parameter exists only for Par_PowerMode 2 together with
					// Par_TogglePowerMode 1.
					if ( Product.Parameters[(int)ParameterIndex.Par_TogglePowerMode].Exists && Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_TogglePowerMode].ParameterValue) == 1 ) return true;
					return false;
				}
			}
	
			public class Var_VorortTimeout : VariableFreeTimer
			{
				Var_VorortTimeout()
				{
					base.Initialize(30000, 3600000, 1000,  "m");
				}

				static public Var_VorortTimeout Create()
				{
					return new Var_VorortTimeout();
				}
			}
		}
	
		public class Par_SwitchOnMode : Parameter
		{
			Par_SwitchOnMode(Product product)
			{
				base.Product = product;
				base.Initialize(2, AddressAttribute.APPLICATION, 1, 12, 2, 0, ParameterType.PB_COMBOBOX, Var_SwitchOnMode.Create(), 0, true, 0, "Text_EinschalthelligkeitfuerVorortbedienung",null);
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_SwitchOnMode Create(Product product)
			{
				return new Par_SwitchOnMode(product);
			}
			
			public override bool Exists
			{
				get
				{

					// Because && binds tighter than ||, this reads as (exists and value 0) or
					// (exists and value 2), so Par_PowerMode at 1 hides the parameter.
					if (Product.Parameters[(int)ParameterIndex.Par_PowerMode].Exists && Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_PowerMode].ParameterValue) == 0 || Product.Parameters[(int)ParameterIndex.Par_PowerMode].Exists && Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_PowerMode].ParameterValue) == 2 ) return true;
					return false;
				}
			}
			
			public class Var_SwitchOnMode : VariableEnum
			{
				Var_SwitchOnMode()
				{
					Options options = new Options();
					options["Text_letzterWert"] = 0; 
					options["Text_parametrierbarerWert"] = 1; 
					
					Initialize(options);
				}
				static public Var_SwitchOnMode Create()
				{
					return new Var_SwitchOnMode();
				}
			}

		}
		public class Par_Einschalthelligkeit : Parameter
		{
			Par_Einschalthelligkeit(Product product)
			{
				base.Product = product;
				base.Initialize(5, AddressAttribute.APPLICATION, 1, 255, 0, 1, ParameterType.PB_INT, Var_Einschalthelligkeit.Create(), 0, true, 0, "Text_WertProzentfuerVorortbedienung",null);
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_Einschalthelligkeit Create(Product product)
			{
				return new Par_Einschalthelligkeit(product);
			}
	
			public override bool Exists
			{
				get
				{

					// Shown only when Par_SwitchOnMode exists with value 1, so it also needs
					// Par_PowerMode to be 0 or 2.
					if ( Product.Parameters[(int)ParameterIndex.Par_SwitchOnMode].Exists && Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_SwitchOnMode].ParameterValue) == 1 ) return true;
					return false;
				}
			}
	
			public class Var_Einschalthelligkeit : VariableUnSigned
			{
				Var_Einschalthelligkeit()
				{
					base.Initialize(1, 100);
					// With factor 2.55, the values 1 and 100 correspond to 2.55 and 255 (100 ×
					// 2.55), the largest byte value.
					base.Factor = 2.55f;
				}

				static public Var_Einschalthelligkeit Create()
				{
					return new Var_Einschalthelligkeit();
				}
			}
		}
	
		public class Par_GruppenMode : Parameter
		{
			Par_GruppenMode(Product product)
			{
				base.Product = product;
				// Unlike the others, this parameter passes false as the tenth argument and defines
				// no Exists override.
				base.Initialize(2, AddressAttribute.APPLICATION, 1, 64, 6, 1, ParameterType.PB_COMBOBOX, Var_GruppenMode.Create(), 0, false, 0, "Text_Gruppenbildung",null);
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_GruppenMode Create(Product product)
			{
				return new Par_GruppenMode(product);
			}
	
			public class Var_GruppenMode : VariableEnum
			{
				Var_GruppenMode()
				{
					Options options = new Options();
					options["Text_automatisch"] = 0; 
					options["Text_parametrierteVorgaben"] = 1; 
					
					Initialize(options);
				}
				static public Var_GruppenMode Create()
				{
					return new Var_GruppenMode();
				}
			}

		}
		public class Par_BtrWahl1 : Parameter
		{
			Par_BtrWahl1(Product product)
			{
				base.Product = product;
				// The arguments 192 and 6 follow the same pairing: 192 is binary 11000000, with
				// its lowest set bit at 6, and its two bits hold the option values 0, 1 and 3.
				base.Initialize(7, AddressAttribute.APPLICATION, 1, 192, 6, 0, ParameterType.PB_COMBOBOX, Var_BtrWahl1.Create(), 0, true, 0, "Text_Betriebsart",null);
				base.ParameterTypeExtension = ParameterTypeExtension.OtGeneric;
			}
			
			static public Par_BtrWahl1 Create(Product product)
			{
				return new Par_BtrWahl1(product);
			}
			
			public override bool Exists
			{
				get
				{

					// Exists only when Par_GruppenMode exists and equals 1.
					if ( Product.Parameters[(int)ParameterIndex.Par_GruppenMode].Exists && Convert.ToInt64(Product.Parameters[(int)ParameterIndex.Par_GruppenMode].ParameterValue) == 1 ) return true;
					return false;
				}
			}
	
			public class Var_BtrWahl1 : VariableEnum
			{
				Var_BtrWahl1()
				{
					Options options = new Options();
					options["Text_automatisch"] = 0; 
					options["Text_Phasenabschnitt"] = 1; 
					// No option maps to 2; the values go from 1 to 3.
					options["Text_Phasenanschnitt"] = 3; 
					
					Initialize(options);
				}
				static public Var_BtrWahl1 Create()
				{
					return new Var_BtrWahl1();
				}
			}

		}
		
		public class Channel_1 : Channel
		{
			Channel_1(Product product)
				: base()
			{
				base.Product = product;
				base.Initialize(1, null, true, 1, "Text_Dimmgruppe",null);
			}
			
			static public Channel_1 Create(Product product)
			{
				return new Channel_1(product);
			}
	
			public override Application[] Applications
			{
				get
				{
				    if (applications == null)
                    {
                        // Each channel has a single application, built on first read and then
                        // cached.
                        applications = new Application[1] { 
		                    App_Dimmaktor.Create(this)
                        };
                    }
		            return applications;
				}
			}           
            
			public override byte[] DeviceConfiguration
			{
				get
				{ 
					// Each read parses a new 13-byte array from the fixed text, so the ref call
					// below can change or replace it without touching arrays returned earlier.
					var  result = ByteConverter.BinHexFromText("0019020000FF04010000000000");
                    ApplyDeviceConfigurationParameters(ref result);

                    return result;
				}
			}
		}
	}

	#endregion
}
