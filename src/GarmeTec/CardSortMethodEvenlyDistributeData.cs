/*
 * Sort setting derived from CardSortMethodData, adding a group id and a Random flag.
 */
namespace GarmeTec
{
	public class CardSortMethodEvenlyDistributeData : CardSortMethodData
	{
		public string GroupId;
		public bool Random;
	}
}
