/*
 * Result of one challenge: its id, a gold token id and a silver token flag; ProfileData keeps the
 * last one.
 */
namespace GarmeTec
{
	public class ChallengeResultData
	{
		public string ChallengeId;
		public string GoldTokenId;
		public bool SilverToken;
	}
}
