/*
 * Attempt count per challenge card and companion pairing, listed in ProfileData.
 */
namespace GarmeTec
{
	public class ScoreHistoryData
	{
		public string ChallengeCard;
		public string CompanionCard;
		public int Attempts;
		public int CompanionType;
	}
}
