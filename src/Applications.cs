/*
 * Declares the applications that the channels offer, each built only through its Create factory
 * with the channel it belongs to. Each sets its channel and its text key and nothing more.
 */
using MELMENEX.toolB.ProductData;

namespace MELMENEX.toolB.ProductDatabase
{
	#region App_Dimmaktor

	/// <summary>
	/// The catalogue test expects this as the only application key on every channel of the
	/// REGHighPower device.
	/// </summary>
	public class App_Dimmaktor : Application
	{
		/// <summary>
		/// With no access modifier this constructor is private, so code outside the class reaches
		/// it only through Create. The same holds for every class below.
		/// </summary>
		App_Dimmaktor(Channel channel)
			: base()
		{
			// Channel is a plain settable property of Application, so the channel is stored as
			// given and nothing here checks it for null.
			base.Channel = channel;
			// The key becomes the application's TextKey. The host prints it per channel, and the
			// tests compare it, with its Text_ prefix dropped in the general-functions test.
			base.Initialize("Text_Dimmaktor");
		}

		/// <summary>
		/// Each call returns a new instance, so channels that call Create get separate application
		/// objects.
		/// </summary>
		static public App_Dimmaktor Create(Channel channel)
		{
			return new App_Dimmaktor(channel);
		}
	}

	#endregion
	#region App_Dimmaktor_mit_Werterhalt

	/// <summary>
	/// The four- and six-channel devices create one of these per channel in their nested
	/// Channel_Dimmgruppe's Applications getter on first read, and keep it in that channel's
	/// applications field.
	/// </summary>
	public class App_Dimmaktor_mit_Werterhalt : Application
	{
		App_Dimmaktor_mit_Werterhalt(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Dimmaktor_mit_Werterhalt");
		}

		static public App_Dimmaktor_mit_Werterhalt Create(Channel channel)
		{
			// Those channels pass their own this, so the application's Channel points back to the
			// channel that lists it.
			return new App_Dimmaktor_mit_Werterhalt(channel);
		}
	}

	#endregion
	#region App_Inaktiv

	/// <summary>
	/// The general-functions test expects this key first among the fourteen applications of a new
	/// general-function channel, and the key order it checks matches the order of the classes from
	/// here to App_Prioritaet.
	/// </summary>
	public class App_Inaktiv : Application
	{
		App_Inaktiv(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Inaktiv");
		}

		static public App_Inaktiv Create(Channel channel)
		{
			return new App_Inaktiv(channel);
		}
	}

	#endregion
	#region App_Verzoegerung

	/// <summary>
	/// Second general-function application in the tested order, directly after App_Inaktiv.
	/// </summary>
	public class App_Verzoegerung : Application
	{
		App_Verzoegerung(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Verzoegerung");
		}

		static public App_Verzoegerung Create(Channel channel)
		{
			return new App_Verzoegerung(channel);
		}
	}

	#endregion
	#region App_Treppenhauslicht

	public class App_Treppenhauslicht : Application
	{
		App_Treppenhauslicht(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Treppenhauslicht");
		}

		static public App_Treppenhauslicht Create(Channel channel)
		{
			return new App_Treppenhauslicht(channel);
		}
	}

	#endregion
	#region App_Lichtszenenaktor

	public class App_Lichtszenenaktor : Application
	{
		App_Lichtszenenaktor(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Lichtszenenaktor");
		}

		static public App_Lichtszenenaktor Create(Channel channel)
		{
			return new App_Lichtszenenaktor(channel);
		}
	}

	#endregion
	#region App_Sequenz

	public class App_Sequenz : Application
	{
		App_Sequenz(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Sequenz");
		}

		static public App_Sequenz Create(Channel channel)
		{
			return new App_Sequenz(channel);
		}
	}

	#endregion
	#region App_Preset

	public class App_Preset : Application
	{
		App_Preset(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Preset");
		}

		static public App_Preset Create(Channel channel)
		{
			return new App_Preset(channel);
		}
	}

	#endregion
	#region App_Zyklisch

	public class App_Zyklisch : Application
	{
		App_Zyklisch(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Zyklisch");
		}

		static public App_Zyklisch Create(Channel channel)
		{
			return new App_Zyklisch(channel);
		}
	}

	#endregion
	#region App_Blinken

	public class App_Blinken : Application
	{
		App_Blinken(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Blinken");
		}

		static public App_Blinken Create(Channel channel)
		{
			return new App_Blinken(channel);
		}
	}

	#endregion
	#region App_Logik

	public class App_Logik : Application
	{
		App_Logik(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Logik");
		}

		static public App_Logik Create(Channel channel)
		{
			return new App_Logik(channel);
		}
	}

	#endregion
	#region App_Tor

	public class App_Tor : Application
	{
		App_Tor(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Tor");
		}

		static public App_Tor Create(Channel channel)
		{
			return new App_Tor(channel);
		}
	}

	#endregion
	#region App_MinMax

	/// <summary>
	/// Like the others, it keeps no state beyond Channel and TextKey, so two instances made for the
	/// same channel differ only by identity.
	/// </summary>
	public class App_MinMax : Application
	{
		App_MinMax(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_MinMax");
		}

		static public App_MinMax Create(Channel channel)
		{
			return new App_MinMax(channel);
		}
	}

	#endregion
	#region App_SchwellwertHysterese

	public class App_SchwellwertHysterese : Application
	{
		App_SchwellwertHysterese(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_SchwellwertHysterese");
		}

		static public App_SchwellwertHysterese Create(Channel channel)
		{
			return new App_SchwellwertHysterese(channel);
		}
	}

	#endregion
	#region App_Pwm

	public class App_Pwm : Application
	{
		App_Pwm(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Pwm");
		}

		static public App_Pwm Create(Channel channel)
		{
			return new App_Pwm(channel);
		}
	}

	#endregion
	#region App_Prioritaet

	public class App_Prioritaet : Application
	{
		App_Prioritaet(Channel channel)
			: base()
		{
			base.Channel = channel;
			base.Initialize("Text_Prioritaet");
		}

		static public App_Prioritaet Create(Channel channel)
		{
			// Prioritaet is the last key the general-functions test expects.
			return new App_Prioritaet(channel);
		}
	}

	#endregion
}
