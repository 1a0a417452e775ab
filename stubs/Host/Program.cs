/*
 * Stand-in for the configuration tool, which is not to be had here: it loads the product database
 * through IInitialTypes as the tool does, sets the parameter values given to it and prints what it
 * reads. Usage: Host KEY [Par_Name=value ...]
 */
using System;
using System.Linq;
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.ProductDatabase;

if (args.Length == 0)
{
	Console.WriteLine("usage: Host KEY [Par_Name=value ...]");
	return 1;
}

IInitialTypes database = new DeviceBuilding();
try
{
	Console.Write($"{args[0]}: {database.InitializeProductDB(args[0])}");
}
catch (InvalidOperationException e)
{
	Console.WriteLine(e.Message);
	return 1;
}

StarterProduct starter = database.InitDeviceConfiguration();
Console.WriteLine($", version {starter.PID_Version}");
foreach (Product entry in starter.Products)
{
	Console.WriteLine($"entry {entry.TextKey}{(entry.Disable ? " (disabled)" : "")}");
	foreach (Product device in entry.ProductList)
	{
		Console.WriteLine($"  device {device.GetType().Name} {device.TextKey}");
		foreach (string[] setting in args.Skip(1).Select(arg => arg.Split('=')))
			foreach (Parameter parameter in device.Parameters.Where(parameter => parameter.GetType().Name == setting[0]))
				parameter.ParameterValue = long.Parse(setting[1]);
		foreach (Parameter parameter in device.Parameters.Where(parameter => parameter.Exists))
			Console.WriteLine($"    {parameter.GetType().Name} = {parameter.ParameterValue}");
		PrintChannels(device.Channels, "    ");
	}
}

Product general = database.GetGeneralFunction();
Console.WriteLine($"general functions {general.TextKey}, at most {general.MaxCountOfChannels} channels");
PrintChannels(general.Channels, "  ");
return 0;

static void PrintChannels(Channel[] channels, string indent)
{
	foreach (Channel channel in channels)
	{
		Console.WriteLine($"{indent}channel {channel.Number} {channel.TextKey}: {string.Join(", ", channel.Applications.Select(application => application.TextKey))}");
		byte[] configuration = channel.DeviceConfiguration;
		if (configuration != null)
			Console.WriteLine($"{indent}  configuration {Convert.ToHexString(configuration)}");
	}
}
