/*
 * Empty base type for card sort settings; CardData.SortMethodData is declared with it.
 */
namespace GarmeTec
{
	public class CardSortMethodData
	{
	}
}
