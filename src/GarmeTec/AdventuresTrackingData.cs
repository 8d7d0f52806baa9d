/*
 * Collects AdventureTrackingData entries beside a refused-trial counter, for ChallengeSaveData.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class AdventuresTrackingData
	{
		public List<AdventureTrackingData> CompletedAdventures;
		public int RefusedOptionalTrials;
	}
}
