/*
 * Map position and movement state in SaveData: current, previous and exit slot indices, move
 * counters, visibility and false-step counts, and the MapDeck card list.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class MapData
	{
		public int LevelMoveCounter;
		public int CurrentSlotIndex;
		public int PreviousSlotIndex;
		public int ExitSlotIndex;
		public int DungeonMoveCounter;
		public bool AnecdotePlayed;
		public List<CardData> MapDeck;
		public int VisibilityRange;
		public int FalseSteps;
		public int FalseStepCounter;
	}
}
