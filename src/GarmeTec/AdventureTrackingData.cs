/*
 * One int counter, kept per adventure and listed in AdventuresTrackingData.
 */
namespace GarmeTec
{
	public class AdventureTrackingData
	{
		public int CompletedOptionalTrialsCount;
	}
}
