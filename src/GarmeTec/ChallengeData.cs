/*
 * Per-challenge record in ProfileData, with attempt and completion counts and a PlayerDeckData.
 */
namespace GarmeTec
{
	public class ChallengeData
	{
		public string Id;
		public PlayerDeckData PlayerDeckData;
		public int TimesCompleted;
		public bool Story;
		public int TimesAttempted;
		public int BestAdventureProgress;
	}
}
