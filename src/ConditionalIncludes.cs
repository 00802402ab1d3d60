namespace ModelSolver
{
	/// <summary>
	/// When true, if and ifnot include their file whatever the token. Nothing sets it, so the
	/// token test always decides.
	/// </summary>
	public class ConditionalIncludes
	{
		public static bool Always()
		{
			return false;
		}
	}
}
