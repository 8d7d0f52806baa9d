/*
 * Card subtype carrying TrialData; AdventureCardData builds on it.
 */
namespace GarmeTec
{
	public class TrialCardData : CardData
	{
		public TrialData TrialData;
	}
}
