namespace ModelSolver
{
	/// <summary>
	/// Builds a schema from a root maker and rejects it if tags stay open.
	/// </summary>
	public class SchemaMaker
	{
		public delegate void RootType();

		public static STag Make(RootType RootElement)
		{
			STag.Reset();
			RootElement();		//creates the schema

			//if there are unclosed tags, return null
			if (!STagStack.IsEmpty())
				return null;

			return STag.Root;
		}
	}
}
