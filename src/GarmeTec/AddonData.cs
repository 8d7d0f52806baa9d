/*
 * Describes one addon entry; SlotData keeps a list of these in AddonProgress.
 */
namespace GarmeTec
{
	public class AddonData
	{
		public string AddonId;
		public string AddonProgress;
		public string AddonIcon;
	}
}
