/*
 * Adventure state held by ChallengeSaveData and AdventureCardData: a level index, string lists of
 * layout sets and card names, end and exit encounter prefabs, and an AdventureTrackingData.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class AdventureData
	{
		public int LevelIndex;
		public List<string> MapLayoutSets;
		public List<string> LastChosenCards;
		public List<string> CardsToRecirculate;
		public string EndEncounterCardPrefab;
		public string ExitEncounterCardPrefab;
		public AdventureTrackingData TrackingData;
		public List<string> EndEncounterNameKeys;
		public List<string> ExitEncounterNameKeys;
		public List<string> LastDealerCardInstances;
	}
}
