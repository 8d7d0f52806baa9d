/*
 * State nested in ProfileData: decks, map, player, challenge save and stats, analytics, boss data,
 * rule changes, and card lists for inventory, modifiers, reserve, utility and trials.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class SaveData
	{
		public DeckData DeckData;
		public MapData MapData;
		public PlayerData PlayerData;
		public CardData ChallengeCardData;
		public ChallengeSaveData ChallengeSaveData;
		/// <summary>
		/// Blackboards keyed by string, with one dictionary for challenges and one for encounters.
		/// </summary>
		public Dictionary<string, BlackboardData> ChallengeBlackboardData;
		public Dictionary<string, BlackboardData> EncounterBlackboardData;
		public List<CardData> InventoryCardData;
		public List<CardData> ModifierCardData;
		public CompanionCardData CompanionCardData;
		public List<CardData> ReserveCardData;
		public ChallengeStatsData ChallengeStatsData;
		public CombatStatsData LastCombatStatsData;
		public AnalyticsData AnalyticsData;
		public List<EquipmentData> ChallengeEquipmentData;
		public List<CardData> UtilityCardData;
		public List<CardData> TrialsCardData;
		public BossSaveData BossSaveData;
		public List<RuleChangeData> RuleChangesData;
	}
}
