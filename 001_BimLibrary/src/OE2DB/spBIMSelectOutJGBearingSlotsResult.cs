namespace BimLibrary.OE2DB
{
	/// <summary>
	/// Row shape of spBIMSelectOutJGBearingSlots. No code reads its columns, so none is mapped yet;
	/// LINQ to SQL needs only the parameterless constructor to create a row.
	/// </summary>
	public class spBIMSelectOutJGBearingSlotsResult
	{
		
		public spBIMSelectOutJGBearingSlotsResult()
		{
		}
	}
}
