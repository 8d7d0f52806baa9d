/*
 * Holds an int BowlIndex for one token instance.
 */
namespace GarmeTec
{
	public class TokenInstanceData
	{
		public int BowlIndex;
	}
}
