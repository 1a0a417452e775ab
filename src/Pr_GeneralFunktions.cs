/*
 * Defines a general-function product whose channels each offer the same fourteen applications.
 * Channels holds one Channel_1 that is created on first read and cached, while GetNewChannel hands
 * out a fresh Channel_1 on each call. The constructor sets MaxCountOfChannels to 10. Each channel
 * builds its own application array lazily and passes itself to every application factory.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
    public class Pr_GeneralFunktions : Product
    {
        Pr_GeneralFunktions() : base()
        {
            base.Initialize(null, 1, null, 0, 0, 0, "Text_AllgemeineFunktionen", null);
            base.MaxCountOfChannels = 10;  
        }

        static public Pr_GeneralFunktions Create()
        {
            return new Pr_GeneralFunktions();
        }        
        
        /// <summary>
        /// Sets Address, AreaType and Visible after the constructor has run Initialize, so these
        /// assignments override anything Initialize set for them.
        /// </summary>
        static public Pr_GeneralFunktions Create(byte address, AreaType areaType, bool visible)
        {
            Pr_GeneralFunktions product = new Pr_GeneralFunktions();
            product.Address = address;
            product.AreaType = areaType;
            product.Visible = visible;
            return product;
        }
        
        public enum ChannelIndex
        {
            /// <summary>
            /// Matches the channel's position in the Channels array.
            /// </summary>
            Channel_1 = 0,
        }

        public override Channel[] Channels
        {
            get
            {
                if (channels == null)
                {
                    channels = new Channel[1] {
                        Channel_1.Create()
                    };
                }

                return channels;
            }
        }

        /// <summary>
        /// Returns a new, uncached instance and leaves the array held by Channels unchanged.
        /// </summary>
        public override Channel GetNewChannel()
        {
            return Channel_1.Create();
        }

        public class Channel_1: Channel
        {
            Channel_1()
                : base()
            {
                base.Initialize(1, null, true, 1, "Text_Kanal", null);
            }
            static public Channel_1 Create()
            {
                return new Channel_1();
            }

            public override Application[] Applications
            {
                get
                {
                    if (applications == null)
                    {
                        // The order fixes each application's position in the array; the declared
                        // size 14 must equal the entry count or the code does not compile.
                        applications = new Application[14] {
                        	App_Inaktiv.Create(this),
                        	App_Verzoegerung.Create(this),
 							App_Treppenhauslicht.Create(this),
 							App_Lichtszenenaktor.Create(this),
                        	App_Sequenz.Create(this),
                            App_Preset.Create(this),
                            App_Zyklisch.Create(this),
                            App_Blinken.Create(this),                      
                            App_Logik.Create(this),
							App_Tor.Create(this),
	 						App_MinMax.Create(this),
							App_SchwellwertHysterese.Create(this),
                            App_Pwm.Create(this),
                            App_Prioritaet.Create(this)
                        };
                    }
                    return applications;
                }
            }
        }


    }
}
