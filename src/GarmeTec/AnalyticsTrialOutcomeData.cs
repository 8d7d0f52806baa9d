/*
 * Pairs an id with a count; AnalyticsData keeps a list of them.
 */
namespace GarmeTec
{
	public class AnalyticsTrialOutcomeData
	{
		public string Id;
		public int Count;
	}
}
