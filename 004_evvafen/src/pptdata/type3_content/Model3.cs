namespace evvafen.pptdata.type3_content
{
	partial class Model3
	{
		/// <summary>
		/// Empty public constructor, so other code can create a Model3 with no arguments.
		/// </summary>
		public Model3()
		{

		}
	}
}
