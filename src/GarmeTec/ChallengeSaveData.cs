/*
 * In-progress challenge state held by SaveData, gathering dungeon, adventure, objective, shop and
 * blackboard records with a start time and a float timer.
 */
using System;
using System.Collections.Generic;

namespace GarmeTec
{
	public class ChallengeSaveData
	{
		public int Version;
		public DungeonData DungeonData;
		public float Timer;
		public CardData CampfireCardData;
		public List<ObjectiveChannelData> ObjectiveChannelData;
		public AdventureData AdventureData;
		public string ChallengeSet;
		public AdventuresTrackingData AdventuresTrackingData;
		/// <summary>
		/// DateTime is a struct, so StartTime is never null; if unset, it is DateTime.MinValue.
		/// </summary>
		public DateTime StartTime;
		public ShopData ShopData;
		public List<FactionRuleChangeData> FactionRuleChangeData;
		public int EnvironmentStateType;
		public BlackboardData BlackboardData;
		public int DisableCampfire;
		public bool BlockCampfireAccess;
	}
}
