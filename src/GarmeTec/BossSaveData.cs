/*
 * A list of BossCreatureSaveData and a boss name string, held by SaveData.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class BossSaveData
	{
		public List<BossCreatureSaveData> CreatureSaveData;
		public string TwitchBossName;
	}
}
