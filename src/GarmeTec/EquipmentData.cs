/*
 * Pairs an equipment id with a count; kept in lists in ProfileData and SaveData.
 */
namespace GarmeTec
{
	public class EquipmentData
	{
		public string Id;
		public int Count;
	}
}
