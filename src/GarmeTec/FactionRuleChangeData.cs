/*
 * Two ints, Faction and Index, listed in ChallengeSaveData.
 */
namespace GarmeTec
{
	public class FactionRuleChangeData
	{
		public int Faction;
		public int Index;
	}
}
