/*
 * Holds a variable's name parts and counts instances in a shared static counter. The default
 * constructor numbers each placeholder name, so the third Var made after Reset gets
 * Undefined.Undefined3. ToString returns SquashedName.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		Var
	//##
	//################################################################
	public class Var
	{
		public static int Count;
		public string GlobalName;
		public string StructureName;
		public string LocalName;
		public string SquashedName;

		public override string ToString()
		{
			return(SquashedName);
		}

		public Var()
		{
			Count++;
			StructureName = "Undefined";
			LocalName = "Undefined" + Count.ToString();
			GlobalName = StructureName + "." + LocalName;
		}
		public Var(Var Args)
		{
			Count++;
			GlobalName = Args.GlobalName;
			StructureName = Args.StructureName;			
			LocalName = Args.LocalName;			
			
		}
		public static void Reset()
		{
			Count = 0;
		}
	}
}
