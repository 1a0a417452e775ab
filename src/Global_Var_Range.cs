/*
 * Builds a timer-range option list in which each label maps to its duration in milliseconds,
 * always five times a power of two, so each step doubles the one before.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
	public class Global_Var_Range : VariableEnum
	{
		Global_Var_Range()
		{
			Options options = new Options();
			options["5 ms"] = 5 * 1; 
			options["10 ms"] = 5 * 2; 
			options["20 ms"] = 5 * 4; 
			options["40 ms"] = 5 * 8; 
			options["80 ms"] = 5 * 16; 
			options["160 ms"] = 5 * 32; 
			options["320 ms"] = 5 * 64; 
			options["640 ms"] = 5 * 128; 
			options["1.28 s"] = 5 * 256; 
			options["2.56 s"] = 5 * 512; 
			options["5.12 s"] = 5 * 1024; 
			options["10.24 s"] = 5 * 2048; 
			options["20.48 s"] = 5 * 4096; 
			options["40.96 s"] = 5 * 8192; 
			// From here the labels are truncated, not rounded: 5 * 16384 = 81920 ms = 81.92 s,
			// shown as 1:21 min.
			options["1:21 min"] = 5 * 16384; 
			options["2:43 min"] = 5 * 32768; 
			options["5:27 min"] = 5 * 65536; 
			options["10:55 min"] = 5 * 131072; 
			options["21:50 min"] = 5 * 262144; 
			options["43:41 min"] = 5 * 524288; 
			options["1:27 h"] = 5 * 1048576; 
			options["2:54 h"] = 5 * 2097152; 
			options["5:49 h"] = 5 * 4194304; 
			// Largest entry, 5 * 8388608 = 41943040 ms, which is about 11 h 39 min.
			options["11:39 h"] = 5 * 8388608;
			
			Initialize(options);
		}
		static public Global_Var_Range Create()
		{
			return new Global_Var_Range();
		}
	}
}
