/*
 * Three counts grouped by card kind, held in AnalyticsData.
 */
namespace GarmeTec
{
	public class AnalyticsRewardDeckData
	{
		public int BlessingCount;
		public int EncounterCount;
		public int EquipmentCount;
	}
}
