/*
 * Analytics held by SaveData: encounter ids, per-id trial outcome counts and reward deck counts.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class AnalyticsData
	{
		public List<string> EncounterIds;
		public List<AnalyticsTrialOutcomeData> TrialOutcomes;
		public AnalyticsRewardDeckData RewardDeckData;
	}
}
