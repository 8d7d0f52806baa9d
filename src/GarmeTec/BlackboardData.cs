/*
 * A string named JSON plus an int Changes, attached to cards, spices, outcomes and challenges.
 */
namespace GarmeTec
{
	public class BlackboardData
	{
		public string JSON;
		public int Changes;
	}
}
