/*
 * Stand-in for the channel classes of the configuration tool's product-data library, which is not
 * to be had here: channels, their applications, and the writing of a channel's parameters into its
 * configuration bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELMENEX.toolB.ProductData
{
	public class Channel
	{
		protected Application[] applications;

		public Product Product { get; set; }
		public int Number { get; private set; }
		public string TextKey { get; private set; }

		protected void Initialize(int number, object arg2, bool arg3, byte arg4, string textKey, object arg6)
		{
			Number = number;
			TextKey = textKey;
		}

		public virtual Application[] Applications
		{
			get { return applications ?? Array.Empty<Application>(); }
		}

		public virtual byte[] DeviceConfiguration
		{
			get { return null; }
		}

		/// <summary>
		/// Writes each shown parameter of the product that is marked to be written into the
		/// configuration. A timer takes the first range step d for which value / d fits its factor
		/// and is written big-endian over its size as (step position &lt;&lt; shift) | value / d; any
		/// other value, times its factor where it has one, goes into its bits of one byte.
		/// </summary>
		protected void ApplyDeviceConfigurationParameters(ref byte[] configuration)
		{
			foreach (Parameter parameter in Product.Parameters)
			{
				if (!parameter.written || !parameter.Exists)
					continue;

				double value = Convert.ToDouble(parameter.ParameterValue);
				FreeTimer timer = parameter as FreeTimer;
				if (timer != null)
				{
					List<int> steps = timer.Range.Options.Values.ToList();
					int position = steps.FindIndex(step => value / step <= timer.Factor.Max);
					int raw = (position << parameter.shift) | (int)Math.Round(value / steps[position]);
					for (int i = 0; i < parameter.size; i++)
						configuration[parameter.offset + i] = (byte)(raw >> 8 * (parameter.size - 1 - i));
				}
				else
				{
					VariableUnSigned unsigned = parameter.variable as VariableUnSigned;
					int raw = (int)Math.Round(unsigned == null ? value : value * unsigned.Factor);
					configuration[parameter.offset] = (byte)((configuration[parameter.offset] & ~parameter.mask) | ((raw << parameter.shift) & parameter.mask));
				}
			}
		}
	}

	public class Application
	{
		public Channel Channel { get; set; }
		public string TextKey { get; private set; }

		protected void Initialize(string textKey)
		{
			TextKey = textKey;
		}
	}
}
