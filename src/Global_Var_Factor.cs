/*
 * Unsigned variable set up with Initialize(1, 127), used by Par_VorortTimeout as its Factor.
 */
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductDatabase
{
	public class Global_Var_Factor : VariableUnSigned
	{
		Global_Var_Factor()
			: base()
		{
			Initialize(1, 127);			
		}

		static public Global_Var_Factor Create()
		{
			return new Global_Var_Factor();
		}
	}
}
