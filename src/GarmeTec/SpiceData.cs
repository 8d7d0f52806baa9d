/*
 * A spice placed in a map slot, with an id, four rotation floats X to W, a rarity override, a hide
 * counter and a blackboard.
 */
namespace GarmeTec
{
	public class SpiceData
	{
		public string Id;
		public float LocalRotX;
		public float LocalRotY;
		public float LocalRotZ;
		public float LocalRotW;
		public string InstanceId;
		public int OverrideRarity;
		public int HideCounter;
		public BlackboardData BlackboardData;
	}
}
