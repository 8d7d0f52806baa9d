/*
 * A trial card, through TrialCardData, that also carries an AdventureData.
 */
namespace GarmeTec
{
	public class AdventureCardData : TrialCardData
	{
		public AdventureData AdventureData;
	}
}
