/*
 * Drives the product database through IInitialTypes as the configuration tool does: key lookup,
 * catalogues, parameter visibility, channel configuration bytes and the general functions.
 */
using System;
using System.Linq;
using MELMENEX.toolB.PDBEnums;
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.ProductDatabase;
using Xunit;

public class DeviceBuildingTests
{
	/// <summary>
	/// xUnit creates a new class instance for each test, so every test starts from its own
	/// DeviceBuilding and no selected key carries over.
	/// </summary>
	readonly IInitialTypes database = new DeviceBuilding();

	StarterProduct Starter(string key)
	{
		database.InitializeProductDB(key);
		return database.InitDeviceConfiguration();
	}

	Product Device(string key, string settings = "")
	{
		// This only suits keys whose first catalogue entry lists a device, because the REGDimmer
		// catalogue starts with a disabled entry that lists none.
		Product device = Starter(key).Products[0].ProductList[0];
		// Settings are space-separated Name=value pairs. Single throws unless exactly one
		// parameter class has that name, so a mistyped name fails the test.
		foreach (string[] setting in settings.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split('=')))
			device.Parameters.Single(p => p.GetType().Name == setting[0]).ParameterValue = long.Parse(setting[1]);
		return device;
	}

	static string Shown(Product device)
	{
		// Substring(4) drops the Par_ prefix, so Par_PowerMode shows as PowerMode. Only parameters
		// whose Exists is true appear, in Parameters array order.
		return string.Join(" ", device.Parameters.Where(p => p.Exists).Select(p => p.GetType().Name.Substring(4)));
	}

	[Theory]
	[InlineData("REGDimmer", ProductClass.STARTER_PRODUCT, "0.2.2")]
	[InlineData("REGHighPower", ProductClass.STARTER_PRODUCT, null)]
	[InlineData("REGDimmer6f", ProductClass.dimmer, "0.3.2")]
	[InlineData("REGDimmer4f", ProductClass.dimmer, "0.3.2")]
	[InlineData("REGHighPower2", ProductClass.dimmer, "0.3.2")]
	public void KeyGivesProductClassAndVersion(string key, ProductClass productClass, string version)
	{
		Assert.Equal(productClass, database.InitializeProductDB(key));
		// For REGHighPower PID_Version is null, which the host's interpolation prints as nothing
		// after "version".
		Assert.Equal(version, database.InitDeviceConfiguration().PID_Version);
	}

	[Fact]
	public void UnknownKeyThrowsNamingIt()
	{
		var e = Assert.Throws<InvalidOperationException>(() => database.InitializeProductDB("REGNothing"));
		Assert.Contains("Unexpected product type REGNothing.", e.Message);
	}

	[Theory]
	[InlineData("REGDimmer", "Text_Inactiv! | Text_Multichanneldimmer4fach Pr_BAUB_6197_4_101 4 Text_Dimmaktor_mit_Werterhalt | Text_Multichanneldimmer6fach Pr_BAUB_6197_6_101 6 Text_Dimmaktor_mit_Werterhalt")]
	[InlineData("REGHighPower", "Text_UniversalDimmaktor1fachREG Pr_BAUB_6197_1 1 Text_Dimmaktor")]
	[InlineData("REGDimmer6f", "Text_Multichanneldimmer6fach Pr_BAUB_6197_6_101 6 Text_Dimmaktor_mit_Werterhalt")]
	[InlineData("REGDimmer4f", "Text_Multichanneldimmer4fach Pr_BAUB_6197_4_101 4 Text_Dimmaktor_mit_Werterhalt")]
	[InlineData("REGHighPower2", "Text_UniversalDimmaktor1fachREG Pr_BAUB_6197_1_101 1 Text_Dimmaktor_mit_Werterhalt")]
	public void CatalogueReachesEachDevice(string key, string catalogue)
	{
		Product[] entries = Starter(key).Products;
		// A trailing ! marks an entry with Disable set. Each device adds its type name, its
		// channel count and its channels' distinct application keys joined by commas.
		Assert.Equal(catalogue, string.Join(" | ", entries.Select(entry => entry.TextKey + (entry.Disable ? "!" : "")
			+ string.Concat(entry.ProductList.Select(device => $" {device.GetType().Name} {device.Channels.Length} "
				+ string.Join(",", device.Channels.SelectMany(c => c.Applications).Select(a => a.TextKey).Distinct()))))));
		// Each channel's Number must equal its one-based position in its own product's Channels
		// array, e.g. the third channel of Pr_BAUB_6197_4_101 carries 3.
		Assert.All(entries.SelectMany(entry => entry.ProductList).SelectMany(device => device.Channels),
			channel => Assert.Equal(Array.IndexOf(channel.Product.Channels, channel) + 1, channel.Number));
	}

	[Theory]
	[InlineData("REGHighPower")]
	[InlineData("REGHighPower2")]
	public void VisibilityFollowsModes(string key)
	{
		Assert.Equal("PowerMode TogglePowerMode SwitchOnMode GruppenMode BtrWahl1", Shown(Device(key)));
		// Setting TogglePowerMode and SwitchOnMode to 1 shows VorortTimeout and
		// Einschalthelligkeit, each listed right after the mode that was switched on.
		Assert.Equal("PowerMode TogglePowerMode VorortTimeout SwitchOnMode Einschalthelligkeit GruppenMode BtrWahl1",
			Shown(Device(key, "Par_TogglePowerMode=1 Par_SwitchOnMode=1")));
		// With PowerMode at 1, the toggle and switch-on settings and the two values they revealed
		// are all hidden, whatever their own values.
		Assert.Equal("PowerMode GruppenMode BtrWahl1", Shown(Device(key, "Par_PowerMode=1 Par_TogglePowerMode=1 Par_SwitchOnMode=1")));
		// GruppenMode at 0 hides BtrWahl1, TogglePowerMode and VorortTimeout, while the switch-on
		// pair stays shown.
		Assert.Equal("PowerMode SwitchOnMode Einschalthelligkeit GruppenMode",
			Shown(Device(key, "Par_PowerMode=0 Par_TogglePowerMode=1 Par_SwitchOnMode=1 Par_GruppenMode=0")));
	}

	[Theory]
	[InlineData("REGHighPower", "", "0019020000FF04010000000000")]
	[InlineData("REGHighPower2", "", "0019020000FF04010000000000")]
	[InlineData("REGHighPower2", "Par_PowerMode=0 Par_SwitchOnMode=1 Par_Einschalthelligkeit=40", "00190400006604010000000000")]
	[InlineData("REGHighPower2", "Par_TogglePowerMode=1 Par_VorortTimeout=60000", "001912075EFF04010000000000")]
	[InlineData("REGHighPower2", "Par_PowerMode=1 Par_TogglePowerMode=1 Par_SwitchOnMode=1 Par_Einschalthelligkeit=40 Par_GruppenMode=0 Par_BtrWahl1=3", "0019010000FF04010000000000")]
	public void ChannelConfigurationCarriesShownValues(string key, string settings, string expected)
	{
		// Hidden parameters keep their default bytes. In the last row PowerMode 1 hides
		// Einschalthelligkeit, so byte 5 stays FF although 40 was set, unlike the 66 in the third
		// row.
		Assert.Equal(expected, Convert.ToHexString(Device(key, settings).Channels[0].DeviceConfiguration));
	}

	[Fact]
	public void ByteConverterReadsHex()
	{
		Assert.Equal(new byte[] { 0x00, 0x5E, 0xFF }, ByteConverter.BinHexFromText("005EFF"));
		// A leading 0x is skipped, lower-case digits parse like upper-case ones, and null input
		// yields null.
		Assert.Equal(new byte[] { 0x5E, 0xff }, ByteConverter.BinHexFromText("0x5eff"));
		Assert.Null(ByteConverter.BinHexFromText(null));
	}

	[Fact]
	public void GeneralFunctionsOfferFourteenApplications()
	{
		Product general = database.GetGeneralFunction();
		// Channels holds exactly one channel and returns the same instance on each read.
		// GetNewChannel builds a distinct channel on every call.
		Assert.Same(general.Channels[0], general.Channels.Single());
		Assert.NotSame(general.GetNewChannel(), general.GetNewChannel());
		Assert.NotSame(general.Channels[0], general.GetNewChannel());
		Assert.Equal(10, general.MaxCountOfChannels);
		// Substring(5) strips Text_, and the order compared is the order of a new channel's
		// Applications array.
		Assert.Equal("Inaktiv Verzoegerung Treppenhauslicht Lichtszenenaktor Sequenz Preset Zyklisch Blinken Logik Tor MinMax SchwellwertHysterese Pwm Prioritaet",
			string.Join(" ", general.GetNewChannel().Applications.Select(a => a.TextKey.Substring(5))));
	}
}
