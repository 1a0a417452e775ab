/*
 * Stand-in for the parameter classes of the configuration tool's product-data library, which is
 * not to be had here: parameters, timers and the variables that bound their values, with only the
 * members that the product database calls and the host reads.
 */
using System.Collections.Generic;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductData
{
	/// <summary>
	/// Option texts and their values, in the order given.
	/// </summary>
	public class Options : OrderedDictionary<string, int>
	{
	}

	public class VariableEnum
	{
		public Options Options { get; private set; }

		protected void Initialize(Options options)
		{
			Options = options;
		}
	}

	public class VariableUnSigned
	{
		public uint Max { get; private set; }
		public float Factor { get; set; } = 1;

		protected void Initialize(uint min, uint max)
		{
			Max = max;
		}
	}

	public class VariableFreeTimer
	{
		protected void Initialize(uint min, uint max, uint step, string unit)
		{
		}
	}

	public class Parameter
	{
		internal int offset;
		internal int size;
		internal int mask;
		internal byte shift;
		internal object variable;
		internal bool written;

		public Product Product { get; set; }
		public ParameterTypeExtension ParameterTypeExtension { get; set; }
		public object ParameterValue { get; set; }

		public virtual bool Exists
		{
			get { return true; }
		}

		/// <summary>
		/// Keeps where the value goes in the channel's configuration (byte offset, size in bytes,
		/// bit mask and shift), its variable, its default and whether it is written at all.
		/// </summary>
		protected void Initialize(int offset, AddressAttribute addressAttribute, int size, int mask, byte shift, object defaultValue,
			ParameterType parameterType, object variable, int arg9, bool written, int arg11, string textKey, object arg13)
		{
			this.offset = offset;
			this.size = size;
			this.mask = mask;
			this.shift = shift;
			this.variable = variable;
			this.written = written;
			ParameterValue = defaultValue;
		}
	}

	public class FreeTimer : Parameter
	{
		public VariableUnSigned Factor { get; set; }
		public VariableEnum Range { get; set; }
	}
}
