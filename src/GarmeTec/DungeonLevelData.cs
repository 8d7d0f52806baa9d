/*
 * One level: its MapLayoutData plus the CardData of its exit card.
 */
namespace GarmeTec
{
	public class DungeonLevelData
	{
		public MapLayoutData MapLayoutData;
		public CardData ExitCardPrefabData;
	}
}
