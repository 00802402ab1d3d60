using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Chooses whether values go to the controller after each solution, restart, parameter change
	/// and action button, and whether all of them (frame) or only the chosen indexes (group) go.
	/// </summary>
	public class ValuesManager
	{
		static bool Active = false;
		static bool UseGroup = false;
		static ArrayList IndexList = new ArrayList();

		public static void Activate()
		{
			Active = true;
		}

		public static void Inactivate()
		{
			Active = false;
		}

		public static void AddIndex(int Index)
		{
			IndexList.Add(Index);
		}

		public static void UseValuesFrame()
		{
			UseGroup = false;
		}

		public static void UseValuesGroup()
		{
			UseGroup = true;
		}

		public static void SendValues()
		{
			if(!Active)
			{
				return;
			}
			if(UseGroup)
			{
				SendValuesGroup();
			}
			else
			{
				SendValuesFrame();
			}
		}

		public static void SendValuesFrame()
		{
			Var_Base_Messages.ValuesFrame();
		}

		public static void SendValuesGroup()
		{
			Var_Base_Messages.ValuesGroup(IndexList);
		}
	}
}
