/*
 * Answers requests about the model's variables. It walks the list from Var_Base.GetVars and passes
 * values or text to the outgoing message builders. A variable's position in that list is its index
 * in index-based requests, and name-based requests look it up through Var_Base.Get. Roster and
 * values messages are built first and then sent: each variable is added one at a time, and the
 * message goes out once at the end.
 */
using System;
using System.Collections;
using System.Text;

namespace ModelSolver
{
	//################################################################
	//##
	//##		Var_Base_Messages
	//##
	//################################################################
	public class Var_Base_Messages
	{
		public static void RestartModel()
		{
			ArrayList VarList = Var_Base.GetVars();
			foreach(Var_Base Var in VarList)
			{
				// Restarting copies each variable's initial condition back into its current value.
				Var.Val = Var.IC;
			}
		}

		//--------------------------------
		//--	Var_Base_Messages.RequestRoster
		//--------------------------------
		public static void RequestRoster()
		{
			ArrayList VarList = Var_Base.GetVars();
			foreach(Var_Base Var in VarList)
			{	
				IPC_Out_VarRoster.Make(Var.Name);
			}	
			IPC_Out_VarRoster.Send();	
		}

		//--------------------------------
		//--	Var_Base_Messages.RequestParmRoster
		//--------------------------------
		public static void RequestParmRoster()
		{
			ArrayList VarList = Var_Base.GetVars();
			foreach(Var_Base Var in VarList)
			{	
				// Only variables whose Type is exactly the string Parameter are listed.
				if(Var.Type == "Parameter")
				{
					IPC_Out_ParmRoster.Make(Var.Name);
				}
			}	
			IPC_Out_ParmRoster.Send();	
		}

		//--------------------------------
		//--	Var_Base_Messages.RequestData
		//--------------------------------
		public static void RequestData(int Index)
		{
			ArrayList VarList = Var_Base.GetVars();
			// The index is the position in the variable list, so index 0 is the first variable.
			Var_Base Var = (Var_Base)VarList[Index];
			RequestData(Var);
		}
		public static void RequestData(string Name)
		{
			Var_Base Var = Var_Base.Get(Name);
			RequestData(Var);
		}
		public static void RequestData(Var_Base Var)
		{
			string nl = Environment.NewLine;
			string sName = "Name : " + Var.Name + nl;
			string sType = "Type : " + Var.Type + nl + nl;
			string sVal = "Current Value : " + Real.GetImage(Var.Val) + nl;
			string sIC = "Initial Value : " + Real.GetImage(Var.IC) + nl;
			string sIsDefined = "Is Defined? " + Var.IsDefined.ToString() + nl;
			string sCanChangeVal = "Can Change Value? " + Var.CanChangeValue.ToString() + nl;
			// The common fields end with a blank line, which separates them from the type-specific
			// text that ExtraData appends.
			string sIsReadOnly = "Is Read Only? " + Var.IsReadOnly.ToString() + nl + nl;

			string Data = sName + sType + sVal + sIC + sIsDefined + sCanChangeVal + sIsReadOnly + Var.ExtraData();
            IPC_Out_VarData.Make(Data);
		}

		//--------------------------------
		//--	Var_Base_Messages.ValuesFrame
		//--------------------------------
		public static void ValuesFrame()
		{
			ArrayList VarList = Var_Base.GetVars();
			// Reset clears any earlier frame; then one value per variable is added in list order.
			IPC_Out_ValuesFrame.Reset();
			foreach(Var_Base Var in VarList)
			{
				IPC_Out_ValuesFrame.Make(Var.Val);
			}
			IPC_Out_ValuesFrame.Send();
		}

		//--------------------------------
		//--	Var_Base_Messages.ValuesGroup
		//--------------------------------
		public static void ValuesGroup(ArrayList IndexList)
		{
			ArrayList VarList = Var_Base.GetVars();
			IPC_Out_ValuesGroup.Reset();
			Var_Base Var = null;
			// Values are added in the order of IndexList, so the list [2, 0] sends the third
			// variable's value and then the first's.
			foreach(int Index in IndexList)
			{
				Var = (Var_Base)VarList[Index];
				IPC_Out_ValuesGroup.Make(Var.Val);
			}
			IPC_Out_ValuesGroup.Send();
		}

		//--------------------------------
		//--	Var_Base_Messages.GetValuesImage
		//--------------------------------
		public static string GetValuesImage()
		{
			ArrayList VarList = Var_Base.GetVars();

			string nl = Environment.NewLine;

			StringBuilder SB = new StringBuilder(10000);

			string Open = "<val>";
			string Close = "</val>" + nl;

			string ValImage;
			foreach(Var_Base Var in VarList)
			{
				ValImage = Real.GetImage(Var.Val);			
				// Each val element is followed by two line breaks: one from Close and one appended
				// here.
				SB.Append(Open + ValImage + Close + nl);
			}
			return (SB.ToString());
		}

		//--------------------------------
		//--	Var_Base_Messages.GetValueByIndex
		//--------------------------------
		public static void GetValueByIndex(int Index)
		{
			ArrayList VarList = Var_Base.GetVars();

			Var_Base Var = (Var_Base)VarList[Index];

			IPC_Out_ValueByIndex.Make(Var.Val);
		}

		//--------------------------------
		//--	Var_Base_Messages.GetValueByName
		//--------------------------------
		public static void GetValueByName(string Name)
		{
			Var_Base Var = Var_Base.Get(Name);

			IPC_Out_ValueByName.Make(Var.Val);
		}

		//--------------------------------
		//--	Var_Base_Messages.GetVariableIndex
		//--------------------------------
		public static void GetVariableIndex(string Name)
		{
			Var_Base Var = Var_Base.Get(Name);

			// The reply carries the variable's own Index field, not a position computed here.
			IPC_Out_VariableIndex.Make(Var.Index);
		}
	}
}
