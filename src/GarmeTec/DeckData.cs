/*
 * All card piles held by SaveData: 25 lists of CardData covering draw decks, their discard piles,
 * stockpiles, and trial and reward decks.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class DeckData
	{
		/// <summary>
		/// Every list is typed to the CardData base, so a pile may hold subclasses such as
		/// EncounterCardData; each list stays null until it is assigned.
		/// </summary>
		public List<CardData> EncounterDeck;
		public List<CardData> MonsterDeck;
		public List<CardData> EquipmentDeck;
		public List<CardData> BlessingDeck;
		public List<CardData> CurseDeck;
		public List<CardData> SupplyDeck;
		public List<CardData> PainDeck;
		/// <summary>
		/// These discard decks match the seven draw decks above one for one, from Encounter through
		/// Pain.
		/// </summary>
		public List<CardData> EncounterDiscardDeck;
		public List<CardData> MonsterDiscardDeck;
		public List<CardData> EquipmentDiscardDeck;
		public List<CardData> BlessingDiscardDeck;
		public List<CardData> CurseDiscardDeck;
		public List<CardData> SupplyDiscardDeck;
		public List<CardData> PainDiscardDeck;
		public List<CardData> GenericDiscardDeck;
		public List<CardData> CompanionDeck;
		public List<CardData> BanishDeck;
		public List<CardData> EncounterStockpile;
		public List<CardData> EquipmentStockpile;
		public List<CardData> EncounterStockpileDiscard;
		public List<CardData> EquipmentStockpileDiscard;
		public List<CardData> TrialDeck;
		public List<CardData> TrialDiscardDeck;
		public List<CardData> TrialBossDeck;
		public List<CardData> RewardDeck;
	}
}
