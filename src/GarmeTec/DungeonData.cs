/*
 * Dungeon state in ChallengeSaveData: its levels, the current level index, encounter counts by
 * string at dungeon and level scope, and a size setting.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class DungeonData
	{
		public List<DungeonLevelData> DungeonLevelData;
		public int LevelIndex;
		public Dictionary<string, int> DungeonEncounterHistory;
		public DungeonSizeData DungeonSizeData;
		public Dictionary<string, int> LevelEncounterHistory;
		public bool DevDungeon;
	}
}
