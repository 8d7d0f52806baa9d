/*
 * Pairs a CardData with an int creature type.
 */
namespace GarmeTec
{
	public class SuitData
	{
		public CardData CardData;
		public int CreatureType;
	}
}
