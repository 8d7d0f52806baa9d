/*
 * Names one mod; SlotData lists these in Mods.
 */
namespace GarmeTec
{
	public class ModData
	{
		public string Name;
	}
}
