/*
 * Card subtype adding CompanionStatsData and two disable counters; SaveData holds one.
 */
namespace GarmeTec
{
	public class CompanionCardData : CardData
	{
		public CompanionStatsData StatsData;
		public int DisabledCounter;
		public int DisabledSteps;
	}
}
