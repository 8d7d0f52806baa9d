/*
 * Profile for one slot. It is stored serialized as bytes in SlotData.ProfileData rather than as a
 * nested object. It holds card sets, token owners, challenge records, histories, scores,
 * customisation, a shop record and a SaveData.
 */
using System;
using System.Collections.Generic;

namespace GarmeTec
{
	public class ProfileData
	{
		public CardSetData DeckCardSetData;
		public int CreationDataVersion;
		public DateTime CreationDateUTC;
		public int CreationSVNBuild;
		public int LastSaveDataVersion;
		public DateTime LastSaveDateUTC;
		public int LastSaveSVNBuild;
		/// <summary>
		/// Token owners, shard data and challenges each have a Removed counterpart declared beside
		/// them.
		/// </summary>
		public List<string> TokenOwners;
		public Dictionary<string, VoiceClipData> VoiceClipData;
		public SaveData SaveData;
		public KeyData KeyData;
		public List<string> RemovedTokenOwners;
		public List<string> SeenCards;
		public List<ChallengeData> ChallengeData;
		public CardSetData LoadoutCardSetData;
		public Dictionary<string, int> EncounterHistory;
		public CustomisationData CustomisationData;
		public List<ChallengeData> RemovedChallengeData;
		public Dictionary<string, int> EquipmentHistory;
		public List<EquipmentData> EquipmentData;
		public ChallengeResultData LastChallengeResult;
		public int CaravanEnvironmentState;
		public int CaravanEnvironmentIndex;
		public CardSetData CustomisationCardSetData;
		public List<string> AddonTokenOwners;
		public Dictionary<string, List<string>> ShardTypeData;
		public Dictionary<string, List<string>> RemovedShardTypeData;
		public List<ScoreData> TopScores;
		public List<ScoreData> LastScores;
		public List<ScoreHistoryData> ScoreHistory;
		/// <summary>
		/// SeenCards and AdventuresComplete are the only fields the example program sets. The other
		/// reference fields stay null, and the value fields keep their defaults.
		/// </summary>
		public int AdventuresComplete;
		public ShopData ShopData;
		public Dictionary<string, int> AdventureDeckbuilderHistory;
	}
}
