/*
 * An id and instance id pair, listed in SaveData.RuleChangesData.
 */
namespace GarmeTec
{
	public class RuleChangeData
	{
		public string Id;
		public string InstanceId;
	}
}
