/*
 * One outcome: an id, a blackboard and its own difficulty.
 */
namespace GarmeTec
{
	public class TrialOutcomeData
	{
		public string Id;
		public BlackboardData BlackboardData;
		public int Difficulty;
	}
}
