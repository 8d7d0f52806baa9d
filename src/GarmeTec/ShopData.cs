/*
 * Transaction counts keyed by an int card type.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class ShopData
	{
		public Dictionary<int, int> PointsTransactionCountByCardType;
	}
}
