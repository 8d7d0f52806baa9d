/*
 * Base card record used by the deck, map and inventory lists. CompanionCardData, EncounterCardData
 * and TrialCardData extend it.
 */
namespace GarmeTec
{
	public class CardData
	{
		public string Id;
		public string InstanceId;
		public bool Pinned;
		public int Difficulty;
		public int ScoreValue;
		public bool InstantiatedOnDemand;
		public bool Hidden;
		public bool Locked;
		public BlackboardData BlackboardData;
		public bool MapAppendage;
		public bool Default;
		/// <summary>
		/// Declared as the empty CardSortMethodData base, so it can also hold a
		/// CardSortMethodEvenlyDistributeData.
		/// </summary>
		public CardSortMethodData SortMethodData;
		public KeyData KeyData;
		public int OverrideRarity;
		public bool ResetOverrideOnDiscard;
		public string MarkId;
		public int ModifiedScoreValue;
		public string Title;
		public int Version;
		public int InternalVersion;
	}
}
