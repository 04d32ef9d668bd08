namespace BimLibrary.OE2DB
{
	/// <summary>
	/// Row shape of spBIMSelectJob. No code reads its columns, so none is mapped yet; LINQ to SQL
	/// needs only the parameterless constructor to create a row.
	/// </summary>
	public class spBIMSelectJobResult
	{
		
		public spBIMSelectJobResult()
		{
		}
	}
}
