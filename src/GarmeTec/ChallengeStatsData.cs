/*
 * A list of CombatStatsData entries, held by SaveData.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class ChallengeStatsData
	{
		public List<CombatStatsData> CombatStatsData;
	}
}
